/*
 * Runs one enemy unit. Start picks a random stopping x and has Stat load per-type values, scaled
 * by wave, into the shared Stats array. Trigger callbacks take hero hits and spells away from
 * Stats[1] and set stun, burn and shock timers. Update reads those timers each frame, moves the
 * body, counts down the attack timer and deals damage to a barrier or the tower. NormalCurs is
 * recomputed every frame from the position against BehindePlace, and it chooses the walking
 * direction, the barrier name and the building slot that gets hit. Death drops resources, queues
 * experience and destroys the object.
 */
using UnityEngine;
using UnityEngine.UI;

public class BagAtack : MonoBehaviour {
    public Wave wave;
	private Animator Enemy;
	public Inventory inventory;
	public BildStockabe bildStockabe;
	private SpriteRenderer EnemyS;
	public Tower Tower;
	public HeroAtack heroAtack;
	public PlayerActions playerActions;
	/// <summary>
	/// Counts hero hits. It is compared with Stats[4] so that every Stats[4]-th hit calls kick
	/// instead of the short stun.
	/// </summary>
	private float attacks = 0;
	private float BERNtime;
	private float Shoktime;
	private float BehindePlace;
	/// <summary>
	/// Starts at -40 but Start replaces it with a random value between -43 and -34. BehindePlace is
	/// kept at place + 77, so with place -40 the two edges are -40 and 37.
	/// </summary>
	private float place = -40;
	public EnemySpawn EnemySpawn;
	private Rigidbody RBgoblin;
	private Transform TRgoblin;
	private bool Enemydies;
	private bool Stan;
	private bool Barrier;
	private bool Rotations;
	private bool PauseKinematic;
	private bool Kinematic;
	public RectTransform HP;
	public float BagTypes = 1;
	/// <summary>
	/// Indexes read here: 0 speed, 1 current HP, 2 damage per strike, 3 attack countdown, 4 hits
	/// per kick, 7 stun countdown. Stat fills them.
	/// </summary>
	private float[] Stats = new float[8];
	public GameObject[] Resurss = new GameObject[3];
	private float Onetime = 1f;
	public int NormalCurs = 1;
    void Start () 
	{
		place = Random.Range(-34f,-43f);
		EnemyS = GetComponent<SpriteRenderer>();
		Enemy = GetComponent<Animator>();
    RBgoblin = GetComponent<Rigidbody>();
		TRgoblin = GetComponent<Transform>();
		Stat();
	}
	void OnTriggerStay(Collider col){
		if(col.gameObject.name == "LevelZone" && Tower.Lose == true){
			Destroy(gameObject,0.75f);
		}
			// Runs every physics step while overlapping. HP drains at ScrollDamage[3]/10 per
			// second, so 50 gives 5 HP/s. x is pinned to the wave's x and y rises by 3 each step.
			if(col.gameObject.name == "Wawe"){
				Stats[1] -= (Time.deltaTime * inventory.ScrollDamage[3])/10;
				TRgoblin.localPosition = new Vector3(heroAtack.Wawetr.localPosition.x,TRgoblin.localPosition.y+3,TRgoblin.localPosition.z);
			}
	}
	/// <summary>
	/// Damage depends on the held weapon index. Index 3 does no damage; it sets the hit counter
	/// equal to Stats[4].
	/// </summary>
	private void Combo(){
		if(heroAtack.InHeand == 0){ attacks++;
			Stats[1] -= playerActions.HeroDamage;
		}
		if(heroAtack.InHeand == 1){attacks++;
			Stats[1] -= 10;
		}
		if(heroAtack.InHeand == 2){attacks++;
			Stats[1] -= 10;
		}
		if(heroAtack.InHeand == 3){attacks = Stats[4];                                                                                                                		}
	}
	void OnTriggerEnter(Collider colS){/*   Messur    */
		// Spell triggers apply whether or not the unit is stunned. The meteor stuns and adds an
		// impulse from a point 13 units below it, with radius 45 and upward modifier 1.
		if(colS.gameObject.name == "Meteor"){
			Stan = true;
			RBgoblin.AddExplosionForce(inventory.ScrollRR[1],new Vector3(heroAtack.MeteorTR.localPosition.x,heroAtack.MeteorTR.localPosition.y-13,TRgoblin.localPosition.z),45f,1,ForceMode.Impulse);
		}
		if(colS.gameObject.name == "FireBreth"){
			// The burn lasts ScrollRR[2]/20 seconds, so 60 gives 3 s. A new burn replaces the time
			// left instead of adding to it.
			BERNtime = inventory.ScrollRR[2]/20;
		}
		if(colS.gameObject.name == "Lighting"){
			Stats[1] -= inventory.ScrollDamage[0];
			Shoktime = inventory.ScrollRR[0]/20;
		}
		// Melee hits land only while not stunned, so each knockback stun shields the unit from
		// further hits until Update clears Stan.
		if(Stan == false){
			if(colS.gameObject.name == "ShootBox" || colS.gameObject.name == "ShootBox2" || colS.gameObject.name == "ShootBox3"){
				Stats[1] -= playerActions.HeroDamage*1.2f;
				attacks++;
				EnemyS.color = new Color(1f,0.1f,0.1f);
				// Flashes red, then white at 0.1 s, red at 0.18 s and white at 0.24 s.
				Invoke("NormColor",0.1f);
				Invoke("Punch",0.18f);
				Invoke("NormColor",0.24f);
				// With Stats[4] = 3, hits 3, 6 and 9 call kick. Every other hit gives a 0.3 s stun
				// and a fixed 3500 push away from the player.
				if(attacks % Stats[4] == 0){
					kick();
				}else{
					mStan();
					if(playerActions.TR.localPosition.x < TRgoblin.localPosition.x){
						RBgoblin.AddForce(Vector2.right*3500f);
					}else{
						RBgoblin.AddForce(Vector2.left*3500f);
					}
				}
			}
			// Object names carry the held weapon index, so with InHeand 2 only "BoxCombo2" and
			// "Boxe2" count. Both boxes are ignored while inventory.gun is set.
			if(colS.gameObject.name == "BoxCombo" + heroAtack.InHeand){/*    Combo    */
				if(!inventory.gun){
					Stats[1] -= playerActions.HeroDamage*1.2f;
					attacks++;
					EnemyS.color = new Color(1f,0.1f,0.1f);
					Invoke("NormColor",0.1f);
					Invoke("Punch",0.18f);
					Invoke("NormColor",0.24f);
					if(attacks % Stats[4] == 0){
						kick();
					}else{
						mStan();
						if(playerActions.TR.localPosition.x < TRgoblin.localPosition.x){
							RBgoblin.AddForce(Vector2.right*3500);
						}else{
							RBgoblin.AddForce(Vector2.left*3500);
						}
					}
				}
			}
			// Deals plain HeroDamage instead of the 1.2 multiplier. The knockback push here
			// applies only on the NormalCurs 1 side.
			if(colS.gameObject.name == "Boxe" + heroAtack.InHeand){/*    Attack     */
				if(!inventory.gun){
					if(Enemydies == false){
						if(Stan == false){
							Stats[1] -= playerActions.HeroDamage;
							attacks++;
							EnemyS.color = new Color(1f,0.1f,0.1f);
							Invoke("NormColor",0.1f);
							Invoke("Punch",0.18f);
							Invoke("NormColor",0.24f);
							if(attacks % Stats[4] == 0){
								kick();
							}else{
								mStan();
								if(NormalCurs == 1){
									if(playerActions.TR.localPosition.x < TRgoblin.localPosition.x){
										RBgoblin.AddForce(Vector2.right*3500);
									}else{
										RBgoblin.AddForce(Vector2.left*3500);
									}
								}
							}
						}
					}
				}
			}
		}

		// Each side listens for its own barrier trigger, and OnTriggerExit clears the flag with
		// the same side-dependent name.
		if(NormalCurs == 1){
			if(colS.gameObject.name == "TowWWER"){
				Barrier = true;
			}
		}else{
			if(colS.gameObject.name == "TowWWER2"){
				Barrier = true;
			}
		}
	}
	void OnTriggerExit(Collider colS){
		if(NormalCurs == 1){
			if(colS.gameObject.name == "TowWWER"){
				Barrier = false;
			}
		}else{
			if(colS.gameObject.name == "TowWWER2"){
				Barrier = false;
			}
		}
	}
	void NormColor(){
		EnemyS.color = new Color(1f,1f,1f);
	}
	void Punch(){
		EnemyS.color = new Color(1f,0.1f,0.1f);
	}
	/// <summary>
	/// Negates localScale.x to mirror the sprite. It flips once when x passes BehindePlace with
	/// Rotations set, and back once x drops below place.
	/// </summary>
	void Rotation(){
		if(TRgoblin.localPosition.x > BehindePlace && Rotations == true){
			TRgoblin.localScale = new Vector2(-TRgoblin.localScale.x, TRgoblin.localScale.y);
			Rotations = false;
		}
		if(Rotations == false){
			if(TRgoblin.localPosition.x < place){
				TRgoblin.localScale = new Vector2(-TRgoblin.localScale.x, TRgoblin.localScale.y);
				Rotations = true;
			}
		}
	}
	void K(){
		RBgoblin.isKinematic = false;
		Kinematic =false;
	}
	void Update () {
		if(NormalCurs == 1){
			if(TRgoblin.localPosition.x < place){Kinematic = false;}
		}else{
			if(TRgoblin.localPosition.x > BehindePlace){Kinematic = false;}
		}
		// The body is made kinematic and K is queued to release it; while Kinematic stays false
		// this repeats every frame, and the PauseKinematic check below releases it the same frame.
		if(Kinematic == false){RBgoblin.isKinematic = true;Invoke("K",0.1f);}
		// Tells the child Stan component every frame whether the unit is stunned.
		if(Stan == true){GetComponentInChildren<Stan>().Staned();}else{GetComponentInChildren<Stan>().NotStan();}//   Ster    //
		if(Stats[1] > 0){
			// HP is shown truncated to an integer, and as 0 once it is at or below zero.
			GetComponentInChildren<TextMesh>().text = "" + (int)Stats[1];
		}else{
			GetComponentInChildren<TextMesh>().text = "0";
		}
		Rotation();
		// Rotation above still used the previous frame's BehindePlace; on the first frame that
		// value is 0.
		BehindePlace = place + 77;
		// With place -40, x = 10 gives NormalCurs 1 and x = 50 gives -1.
		if(TRgoblin.localPosition.x < BehindePlace){
			NormalCurs = +1;
		}else{
			NormalCurs = -1;
		}
		if(playerActions.PauseKinematic == true){
			RBgoblin.isKinematic = false;
		}
		// Burning takes ScrollDamage[2]/5 HP per second and overrides normal movement. BERNtime %
		// 1.5 above 0.75 sends the unit forward at 1.5x speed, otherwise back at 2x, and the last
		// 0.1 s forward at 1.3x. At 2.9 s left, 2.9 % 1.5 = 1.4, so it moves forward; at 3.0 s it
		// moves back.
		if(BERNtime > 0){//   Bern  //
			gameObject.GetComponentInChildren<Berning>().Berns();
			if(Enemydies == false){
				BERNtime -= Time.deltaTime;
				Stats[1] -= Time.deltaTime*inventory.ScrollDamage[2]/5;
				if(BERNtime < 0.1f){
					if(NormalCurs == 1){
						TRgoblin.localScale = new Vector2(16,TRgoblin.localScale.y);
						// Velocity is multiplied by the fixed physics step, so Stats[0] values like
						// 1200 act as a speed per step that no frame rate changes; 1200 gives 24
						// units per second.
						RBgoblin.velocity = Vector2.right*Stats[0]*Time.fixedDeltaTime*1.3f;
					}
					if(NormalCurs != 1){
						TRgoblin.localScale = new Vector2(-16,TRgoblin.localScale.y);
						RBgoblin.velocity = Vector2.left*Stats[0]*Time.fixedDeltaTime*1.3f;
					}
				}else if(BERNtime % 1.5f > 0.75f){
					if(NormalCurs == 1){
						TRgoblin.localScale = new Vector2(16,TRgoblin.localScale.y);
						RBgoblin.velocity = Vector2.right*Stats[0]*Time.fixedDeltaTime*1.5f;
					}
					if(NormalCurs != 1){
						TRgoblin.localScale = new Vector2(-16,TRgoblin.localScale.y);
						RBgoblin.velocity = Vector2.left*Stats[0]*Time.fixedDeltaTime*1.5f;
					}
				}else{
					if(NormalCurs == 1){
						TRgoblin.localScale = new Vector2(-16,TRgoblin.localScale.y);
						RBgoblin.velocity = Vector2.left*Stats[0]*Time.fixedDeltaTime*2;
					}
					if(NormalCurs != 1){
						TRgoblin.localScale = new Vector2(16,TRgoblin.localScale.y);
						RBgoblin.velocity = Vector2.right*Stats[0]*Time.fixedDeltaTime*2;
					}
				}
			}
		}else{
			gameObject.GetComponentInChildren<Berning>().NoBerns();
		}
		Animate();
		if(Enemydies == false){
			// The stun countdown is frozen while shocked. On expiry Stats[7] is reset to 5 ×
			// Hstats[2] × (Bonus[2] + WeaponBonus[2]), and that is the length of the next stun
			// that does not set its own time; 2 × 1.5 gives 15 s.
			if(Stan == true && Shoktime <=0){
				if(Stats[7] > 0){
					Stats[7] -= Time.deltaTime;
				}
				if(Stats[7] <= 0){
					Stan = false;
					Stats[7] = 5* (playerActions.Hstats[2] * (playerActions.Bonus[2] + playerActions.WeaponBonus[2]));
				}
			}
			// Called at most once, because Death sets Enemydies and this whole block is skipped
			// after that.
			if(Stats[1] <= 0){
				Death();
			}
			// Below place the unit walks right at Stats[0] × fixedDeltaTime. At a barrier it stops
			// and strikes building slot 2 with the damage truncated to an int. Past place it
			// strikes the tower with the full float damage. The first strike waits for the type's
			// starting Stats[3], for example 0.7 s, and later strikes come every 2 s.
			if(NormalCurs == 1){
				if(TRgoblin.localPosition.x < place){
					if(Stan == false && BERNtime <= 0 && Shoktime <= 0){
						if(Barrier == true){
							RBgoblin.velocity = Vector3.zero;
							if(Stats[3] > 0){
								Stats[3] -= Time.deltaTime;
							}
							// Attack cooldown: damage lands when Stats[3] reaches zero, then it
							// restarts at 2 s regardless of the enemy type's starting value.
							if(Stats[3] <= 0){
								bildStockabe.HP[2] -= (int)Stats[2];
								Stats[3] = 2;
							}
						}else{
							RBgoblin.velocity = Vector2.right*Stats[0]*Time.fixedDeltaTime;
						}
					}
				}else{
					if(Tower.HPTower > 0 && Shoktime <= 0 && Stan == false){
						if(Stats[3] > 0){
							Stats[3] -= Time.deltaTime;
						}
						if(Stats[3] <= 0){
							Tower.HPTower -= Stats[2];
							Stats[3] = 2;
						}
					}
				}
			}
			// Mirror of the branch above: it walks left, strikes building slot 3 at a barrier, and
			// strikes the tower once at or below BehindePlace.
			if(NormalCurs != 1){
				if(TRgoblin.localPosition.x > BehindePlace){
					if(Stan == false && BERNtime <= 0 && Shoktime <= 0){
						if(Barrier == true){
							RBgoblin.velocity = Vector3.zero;
							if(Stats[3] > 0){
								Stats[3] -= Time.deltaTime;
							}
							if(Stats[3] <= 0){
								bildStockabe.HP[3] -= (int)Stats[2];
								Stats[3] = 2;
							}
						}else{
							RBgoblin.velocity = Vector2.left*Stats[0]*Time.fixedDeltaTime;
						}
					}
				}else{
					if(Tower.HPTower > 0 && Shoktime <= 0 && Stan == false){
						if(Stats[3] > 0){
							Stats[3] -= Time.deltaTime;
						}
						if(Stats[3] <= 0){
							Tower.HPTower -= Stats[2];
							Stats[3] = 2;
						}
					}
				}
			}if(Shoktime > 0){
				Shoktime -= Time.deltaTime;
			}
		}
	}
	/// <summary>
	/// Type 4 gives 10 experience and the others give 5.
	/// </summary>
	void AddEXP(){
		if(BagTypes == 4){
			playerActions.EXP += 10;
		}else{
			playerActions.EXP += 5;
		}
		PlayerPrefs.SetFloat("EXP",playerActions.EXP);
	}
	void mStan(){
		// A short stun; its 0.3 s replaces whatever stun time was left.
		Stats[7] = 0.3f;
		Stan = true;
	}
	/// <summary>
	/// Push force is 2 × Hstats[2] × (Bonus[2] + WeaponBonus[2]) away from the player, and the unit
	/// is stunned for the current Stats[7]. If both x positions are equal, it gets neither push nor
	/// stun.
	/// </summary>
	void kick(){
		if(playerActions.TR.localPosition.x < TRgoblin.localPosition.x){
			RBgoblin.AddForce(Vector3.right*2*(playerActions.Hstats[2]*(playerActions.Bonus[2] + playerActions.WeaponBonus[2])));
			Stan = true;
		}
		if(playerActions.TR.localPosition.x > TRgoblin.localPosition.x){//<- Push 
			RBgoblin.AddForce(Vector3.left*2*(playerActions.Hstats[2]*(playerActions.Bonus[2] + playerActions.WeaponBonus[2])));
			Stan = true;
		}
	}
	/// <summary>
	/// The argument is always replaced. The integer Random.Range gives 0 to 899, split into thirds
	/// for Resurss[0], [1] and [2]. Type 4 spawns two of the chosen item, others one, 4 units above
	/// the body at z 290.
	/// </summary>
	void DropRes(float chanes){
		if(BagTypes == 4){//    BOss
			chanes = Random.Range(0,900);
			if(chanes < 300){
				Instantiate(Resurss[0],new Vector3(TRgoblin.localPosition.x,TRgoblin.localPosition.y + 4,290),Quaternion.identity);
				Instantiate(Resurss[0],new Vector3(TRgoblin.localPosition.x,TRgoblin.localPosition.y + 4,290),Quaternion.identity);
			}else if(chanes < 600){
				Instantiate(Resurss[1],new Vector3(TRgoblin.localPosition.x,TRgoblin.localPosition.y + 4,290),Quaternion.identity);
				Instantiate(Resurss[1],new Vector3(TRgoblin.localPosition.x,TRgoblin.localPosition.y + 4,290),Quaternion.identity);
			}else{
				Instantiate(Resurss[2],new Vector3(TRgoblin.localPosition.x,TRgoblin.localPosition.y + 4,290),Quaternion.identity);
				Instantiate(Resurss[2],new Vector3(TRgoblin.localPosition.x,TRgoblin.localPosition.y + 4,290),Quaternion.identity);
			}
		}else{//    Gobli
			chanes = Random.Range(0,900);
			if(chanes < 300){
				Instantiate(Resurss[0],new Vector3(TRgoblin.localPosition.x,TRgoblin.localPosition.y + 4,290),Quaternion.identity);
			}else if(chanes < 600){
				Instantiate(Resurss[1],new Vector3(TRgoblin.localPosition.x,TRgoblin.localPosition.y + 4,290),Quaternion.identity);
			}else{
				Instantiate(Resurss[2],new Vector3(TRgoblin.localPosition.x,TRgoblin.localPosition.y + 4,290),Quaternion.identity);
			}
		}
	}
	void Shoked(){
		
	}
	void AlphaNorm(){
		EnemyS.color = new Color32(255,255,255,255);
	}
	void AlphaNeNorm(){
		EnemyS.color = new Color32(255,255,255,140);
	}
	/// <summary>
	/// Turns on gravity and frees Z rotation so the body can tip over. It also takes one off the
	/// spawner's count of living enemies.
	/// </summary>
	void Death (){
		RBgoblin.useGravity = true;
		RBgoblin.constraints = RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY;
		DropRes(0);
		Enemydies = true;
		// Experience is added after 0.9 s, before destruction at 1 s, and saved to PlayerPrefs
		// so it persists between sessions.
		Invoke("AddEXP",0.9f);
		Destroy(gameObject,1f);
        Onetime--;
           EnemySpawn.Enemysalive--;
	}
	/// <summary>
	/// "Anim" codes run 1–4 for stunned or tower down, 5–8 outside the place/BehindePlace band,
	/// 9–12 at a barrier or inside the band, and 13–16 dying, with one code per type. A type 3 at a
	/// barrier gets 11.
	/// </summary>
	void Animate(){
		if(Enemydies == true){
			if(BagTypes == 1){
				Enemy.SetInteger("Anim",13);
			}
			if(BagTypes == 2){
				Enemy.SetInteger("Anim",14);
			}
			if(BagTypes == 3){
				Enemy.SetInteger("Anim",15);
			}
			if(BagTypes == 4){
				Enemy.SetInteger("Anim",16);
			}
		}else if(Stan){
			if(BagTypes == 1){
				Enemy.SetInteger("Anim",1);
			}
			if(BagTypes == 2){
				Enemy.SetInteger("Anim",2);
			}
			if(BagTypes == 3){
				Enemy.SetInteger("Anim",3);
			}
			if(BagTypes == 4){
				Enemy.SetInteger("Anim",4);
			}
		}else if(Tower.HPTower > 0){
			if(Barrier == true){
				if(BagTypes == 1){
					Enemy.SetInteger("Anim",9);
				}
				if(BagTypes == 2){
					Enemy.SetInteger("Anim",10);
				}
				if(BagTypes == 3){
					Enemy.SetInteger("Anim",11);
				}
				if(BagTypes == 4){
					Enemy.SetInteger("Anim",12);
				}
			}else{
				if(TRgoblin.localPosition.x < place || TRgoblin.localPosition.x > BehindePlace){
					if(BagTypes == 1){
						Enemy.SetInteger("Anim",5);
					}
					if(BagTypes == 2){
						Enemy.SetInteger("Anim",6);
					}
					if(BagTypes == 3){
						Enemy.SetInteger("Anim",7);
					}
					if(BagTypes == 4){
						Enemy.SetInteger("Anim",8);
					}
				}else{
					if(BagTypes == 1){
						Enemy.SetInteger("Anim",9);
					}
					if(BagTypes == 2){
						Enemy.SetInteger("Anim",10);
					}
					if(BagTypes == 3){
						Enemy.SetInteger("Anim",11);
					}
					if(BagTypes == 4){
						Enemy.SetInteger("Anim",12);
					}
				}
			}
			
		}else{
			if(BagTypes == 1){
				Enemy.SetInteger("Anim",1);
			}
			if(BagTypes == 2){
				Enemy.SetInteger("Anim",2);
			}
			if(BagTypes == 3){
				Enemy.SetInteger("Anim",3);
			}
			if(BagTypes == 4){
				Enemy.SetInteger("Anim",4);
			}
		}
	}
	/// <summary>
	/// Resets HP and every other value, so calling it again on a live unit heals it fully. Types
	/// outside 1–4 leave Stats unset.
	/// </summary>
	public void Stat(){
	// waveBonus steps every 5 waves: wavenum 12 gives 12 - 2 = 10, so waveBonus = 1.10 and every
	// scaled stat is 10% higher; waves 0-4 give 1.0.
	float waveBonus = 1+(wave.wavenum - wave.wavenum %5f)/100f;
		if(BagTypes == 1){// Gobli 00
			Stats[0] = 1200*waveBonus;//Speed
			Stats[1] = 100*waveBonus;//HP
			Stats[2] = 8*waveBonus;// Attack
			Stats[3] = 1;// TimeForDmgToH
			Stats[4] = 3;// Mini Boss attack
			Stats[5] = 0;// Equipment %
            Stats[6] = 4000;// Gold
			Stats[7] = 3;// Stantime
		}
		if(BagTypes == 2){// Gobli tower 01
			Stats[0] = 2000*waveBonus;// Speed
			Stats[1] = 100*waveBonus;// HP
			Stats[2] = 8*waveBonus;// Attack
			Stats[3] = 0.7f;// TimeForDmgToH
			Stats[4] = 3;// Mini Boss attack
			Stats[5] = 0;// Equipment %
			Stats[6] = 3250;// Gold
			Stats[7] = 3;// Stantime
		}
		if(BagTypes == 3){// Gobli Shild 10
			Stats[0] = 1100*waveBonus;// Speed
			Stats[1] = 180*waveBonus;// HP
			Stats[2] = 16*waveBonus;// Attack
			Stats[3] = 1;// TimeForDmgToH   
			Stats[4] = 3;// Mini Boss attack
			Stats[5] = 0;// Equipment %
            Stats[6] = 4000;// Gold
			Stats[7] = 3;// Stantime
		}
		if(BagTypes == 4){// Gobli Big Shild 11
			Stats[0] = 1200*waveBonus;// Speed
			Stats[1] = 210*waveBonus;// HP
			Stats[2] = 20*waveBonus;// Attack
			Stats[3] = 0.6f;// TimeForDmgToH
			Stats[4] = 4;// Mini Boss attack
			Stats[5] = 0;// Equipment %
            Stats[6] = 3000;// Gold
			Stats[7] = 2;// Stantime
		}
	}
}
