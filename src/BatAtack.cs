/*
 * Runs one enemy of four kinds (BatTypes 1 to 4). Start caches its components and calls Stat,
 * which fills the Stats array scaled by the wave number. Each frame, Update then moves the enemy
 * toward the tower zone between place and BehindePlace, strikes a barrier or the tower on a timer,
 * and runs the burn, shock and stun timers. The trigger callbacks take hits from the hero's attack
 * boxes and spells, lower Stats[1], and push or stun the body. When Stats[1] reaches zero, Death
 * drops resources, grants experience and destroys the object.
 */
using UnityEngine;

public class BatAtack : MonoBehaviour {
	public Wave wave;
	Animator Enemy;
	public Inventory inventory;
	public BildStockabe bildStockabe;
	SpriteRenderer EnemyS;
	public Tower Tower;
	public HeroAtack heroAtack;
	public PlayerActions playerActions;
	float Onetime=1;
	float attacks = 0;
	/// <summary>
	/// Filled by Stat: slot 0 scales velocity, 1 is hit points, 2 is damage per strike, 3 counts
	/// down to the next strike, 4 is the hit count per kick, and 7 counts down the stun.
	/// </summary>
	float[] Stats = new float[8];
	/// <summary>
	/// Seconds of burning left, set from a FireBreth hit and counted down in Update while alive.
	/// </summary>
	float BERNtime;
	/// <summary>
	/// Seconds of shock left; while above zero, walking, strikes and stun recovery all pause.
	/// </summary>
	float Shoktime;
	float BehindePlace;
	public EnemySpawn EnemySpawn;
	public GameObject[] Resurss = new GameObject[3];
	Rigidbody RBgoblin;
	Transform TRgoblin;
	bool Enemydies;
	bool Stan;
	/// <summary>
	/// Near edge of the tower zone, drawn once in Start between -43 and -34; BehindePlace is always
	/// place + 77, so the zone is 77 units wide.
	/// </summary>
	float place=-40f;
	bool Barrier;
	bool Rotations;
	public RectTransform HP;
	public float BatTypes = 1;
	/// <summary>
	/// Set each Update to 1 left of BehindePlace (heading right) and -1 otherwise; it also picks
	/// which barrier trigger name counts.
	/// </summary>
	public int NormalCurs = 1;
	bool Kinematic;



	// Use this for initialization
	void Start () {
		place =Random.Range(-34f,-43f);
		EnemyS = GetComponent<SpriteRenderer> ();
		Enemy = GetComponent<Animator>();
		RBgoblin = GetComponent<Rigidbody> ();
		TRgoblin = GetComponent<Transform> ();
		Stat ();
	}
	void OnTriggerStay(Collider col){
		// Once the tower is lost, any enemy inside LevelZone removes itself after 0.75 s.
		if (col.gameObject.name=="LevelZone"&&Tower.Lose==true){
			Destroy(gameObject, 0.75f);
		}
		if (col.gameObject.name=="Wawe") {
			// Contact with the wave deals ScrollDamage[3]/10 per second of contact and pins x to
			// the wave, lifting y by 3 each call.
			Stats[1]-=Time.deltaTime*(inventory.ScrollDamage[3])/10;
			TRgoblin.localPosition=new Vector3(heroAtack.Wawetr.localPosition.x,TRgoblin.localPosition.y+3,TRgoblin.localPosition.z);
		}

	}
	/// <summary>
	/// Adds damage on top of the hit already applied by the caller. Weapon 3 sets attacks to
	/// Stats[4], so the caller's modulo test gives 0 and always kicks.
	/// </summary>
	void Combo(){
		if (heroAtack.InHeand==0) {
			attacks++;
			Stats[1]-=playerActions.HeroDamage;
		}
		if (heroAtack.InHeand==1) {
			attacks++;
			Stats[1]-=10f;
		}
		if (heroAtack.InHeand==2) {
			attacks++;
			Stats[1]-=10f;
		}
		if (heroAtack.InHeand==3) {
			attacks=Stats[4];
		}

	}
	void OnTriggerEnter(Collider colS){

		// Spell hits are not gated by Stan. The meteor stuns without resetting Stats[7], so the
		// stun lasts whatever that timer holds.
		if (colS.gameObject.name=="Meteor") {
			Stan=true;
			RBgoblin.AddExplosionForce(inventory.ScrollRR[1],new Vector3(heroAtack.MeteorTR.localPosition.x,heroAtack.MeteorTR.localPosition.y-13,TRgoblin.localPosition.z),45f,1f,ForceMode.Impulse);
		}
		if (colS.gameObject.name=="FireBreth") {
			BERNtime=inventory.ScrollRR[2]/20;
		}
		if (colS.gameObject.name=="Lighting") {
			Stats[1]-=inventory.ScrollDamage[0];
			// Example: ScrollRR[0] = 40 gives 2 s of shock.
			Shoktime=inventory.ScrollRR[0]/20;
		}


		// Hero hits land only when not stunned, so each hit's 0.3 s mStan makes the enemy ignore
		// further hits for that time.
		if (Stan==false) {
			if (colS.gameObject.name=="ShootBox"||colS.gameObject.name=="ShootBox2"||colS.gameObject.name=="ShootBox3") 
			{
				Stats[1]-=playerActions.HeroDamage*1.2f;
				attacks++;
				// Red at once, white at 0.1 s, red at 0.18 s and white at 0.24 s gives a double
				// flash.
				EnemyS.color=new Color(1f,0.1f,0.1f);
				Invoke ("NormColor", 0.1f);
				Invoke ("Punch", 0.18f);
				Invoke ("NormColor", 0.24f);
				// With Stats[4] = 4, hits 1 to 3 give a short stun and a 3500 push away from the
				// hero, and hit 4 gives a kick.
				if (attacks%Stats[4]==0){
					kick();
				}
				else{
					mStan();
					Vector3 heroTr = playerActions.TR.localPosition;
					if (heroTr.x<TRgoblin.localPosition.x){
						RBgoblin.AddForce(Vector2.right * 3500);

					}
					else{
						RBgoblin.AddForce(Vector2.left * 3500);
					}
				}

			}
			// The name is built from the weapon index, for example "BoxCombo2", so only the box of
			// the weapon in hand counts.
			if (colS.gameObject.name=="BoxCombo" + heroAtack.InHeand&&inventory.gun==false) {
				Stats[1]-=playerActions.HeroDamage;
				Combo();
				EnemyS.color=new Color(1f,0.1f,0.1f);
				Invoke ("NormColor", 0.1f);
				Invoke ("Punch", 0.18f);
				Invoke ("NormColor", 0.24f);
				if (attacks%Stats[4]==0){
					kick();
				}
				else {
					mStan();
					Vector3 heroTr = playerActions.TR.localPosition;
					if (heroTr.x<TRgoblin.localPosition.x){
						RBgoblin.AddForce(Vector2.right * 3500);
					}
					else{
						RBgoblin.AddForce(Vector2.left * 3500);
					}
				}
			}



			if (colS.gameObject.name=="Boxe" + heroAtack.InHeand&&inventory.gun==false&&Enemydies==false&&Stan==false) {
				Stats[1]-=playerActions.HeroDamage;
				attacks++;
				EnemyS.color=new Color(1f,0.1f,0.1f);
				Invoke ("NormColor", 0.1f);
				Invoke ("Punch", 0.18f);
				Invoke ("NormColor", 0.24f);

				if (attacks%Stats[4]==0){
					kick();
				}
				else {
					mStan();
					// For this box the push is applied only while heading right; a stun still
					// happens either way.
					if (NormalCurs==1){
						Vector3 heroTr = playerActions.TR.localPosition;
						if (heroTr.x<TRgoblin.localPosition.x){
							RBgoblin.AddForce(Vector2.right * 3500);
						}
						else{
							RBgoblin.AddForce(Vector2.left * 3500);
						}
					}

				}

			}
		}

		// The barrier counts only on the side the enemy approaches from; Enter and Exit read
		// NormalCurs at their own moment.
		if (NormalCurs==1) {
			if (colS.gameObject.name == "TowWWER") {
				Barrier=true;
			}
		}
		else{
			if(colS.gameObject.name == "TowWWER2") {
				Barrier=true;
			}
		}
	}
	void OnTriggerExit(Collider colS){
		if (NormalCurs==1) {
			if (colS.gameObject.name == "TowWWER") {
				Barrier=false;
			}
		}
		else{
			if(colS.gameObject.name == "TowWWER2") {
				Barrier=false;
			}
		}
	}


	void NormColor(){
		EnemyS.color=new Color(1f,1f,1f);
	}
	void Punch(){
		EnemyS.color=new Color(1f,0.1f,0.1f);
	}

	/// <summary>
	/// Flips the sprite once on leaving past BehindePlace and once on leaving before place;
	/// Rotations records which flip came last, so it can't flip again on the same side.
	/// </summary>
	void Rotation(){
		if (TRgoblin.localPosition.x>BehindePlace&&Rotations==true){
			TRgoblin.localScale = new Vector2(-TRgoblin.localScale.x, TRgoblin.localScale.y);
			Rotations=false;  
		}
		if (Rotations==false) {
			if (TRgoblin.localPosition.x<place){
				TRgoblin.localScale = new Vector2(-TRgoblin.localScale.x, TRgoblin.localScale.y);
				Rotations=true;  
			}
		}
	}
	/// <summary>
	/// Invoked 0.1 s after Update makes the body kinematic, handing it back to physics.
	/// </summary>
	void K(){
		RBgoblin.isKinematic=false;
		Kinematic = false;
	}
	void Update () {

		// Outside the zone on the approach side, Kinematic is cleared so the block below runs.
		if (NormalCurs==1) {
			if (TRgoblin.localPosition.x<place){
				Kinematic=false;
			}
		}
		else{
			if (TRgoblin.localPosition.x>BehindePlace){
				Kinematic=false;
			}
		}
		if (Kinematic==false) {
			RBgoblin.isKinematic=true;
			Invoke ("K", 0.1f);
		}

		if (Stan==true){
			GetComponentInChildren<Stan>().Staned();
		}
		else{
			GetComponentInChildren<Stan>().NotStan();
		}

		// Hit points show as a truncated integer, and 0 once they drop to zero or below.
		if (Stats[1] > 0){
			GetComponentInChildren<TextMesh>().text = ((int)Stats[1]).ToString();
		} else {GetComponentInChildren<TextMesh>().text = "0";} //hp

		Rotation ();
		// Computed after Rotation, so Rotation uses the previous frame's value; the first frame
		// after Start sees 0.
		BehindePlace = place + 77;
		if (TRgoblin.localPosition.x< BehindePlace){
			NormalCurs=1;
		}
		else{
			NormalCurs=-1;
		}


		if (playerActions.PauseKinematic==true) {
			RBgoblin.isKinematic=false;
		}

		if (BERNtime>0) {
			gameObject.GetComponentInChildren<Berning>().Berns();
			if (Enemydies==false){
				BERNtime-=Time.deltaTime;
				// Burning deals ScrollDamage[2]/5 per second.
				Stats[1]-=(Time.deltaTime*(inventory.ScrollDamage[2]))/5;
				if (BERNtime<0.1f){
					if (NormalCurs==1) {
						// In the last 0.1 s of burning the enemy moves forward at 1.3 times speed.
						TRgoblin.localScale = new Vector2(-24, TRgoblin.localScale.y);
						// Speed is multiplied by the fixed physics step when assigned to velocity,
						// so the actual speed does not depend on frame time.
						RBgoblin.velocity=Vector2.right*(Stats[0]*Time.fixedDeltaTime)*1.3f;
					}
					if (NormalCurs!=1) {
						TRgoblin.localScale = new Vector2(24, TRgoblin.localScale.y);
						RBgoblin.velocity=Vector2.left*(Stats[0]*Time.fixedDeltaTime)*1.3f;
					}

				}
				else{
					// The rest of the burn alternates every 0.75 s between forward at 1.5x and
					// backward at 2x; for example, BERNtime 2.0 gives a remainder of 0.5 and moves
					// backward.
					if (BERNtime%1.5f>0.75f) {
						if (NormalCurs==1) {
							TRgoblin.localScale = new Vector2(-24, TRgoblin.localScale.y);
							RBgoblin.velocity=Vector2.right*(Stats[0]*Time.fixedDeltaTime)*1.5f;
						}
						if (NormalCurs!=1) {
							TRgoblin.localScale = new Vector2(24, TRgoblin.localScale.y);
							RBgoblin.velocity=Vector2.left*(Stats[0]*Time.fixedDeltaTime)*1.5f;
						}
					}
					else{
						if (NormalCurs==1) {
							TRgoblin.localScale = new Vector2(24, TRgoblin.localScale.y);
							RBgoblin.velocity=Vector2.left*(Stats[0]*Time.fixedDeltaTime)*2f;
						}
						if (NormalCurs!=1) {
							TRgoblin.localScale = new Vector2(-24, TRgoblin.localScale.y);
							RBgoblin.velocity=Vector2.right*(Stats[0]*Time.fixedDeltaTime)*2f;
						}

					}
				}
			}
		}
		else{
			gameObject.GetComponentInChildren<Berning>().NoBerns();
		}
		Animate ();
		if (Enemydies == false) {
			// The stun timer runs only when no shock is active. When it expires, it resets to 5
			// times the hero's stat-2 product, which sets the next stun that does not set its own
			// time.
			if (Stan==true&&Shoktime<=0){
				if (Stats[7]>0){
					Stats[7]-=Time.deltaTime;
				}
				if (Stats[7]<=0){
					Stan=false;
					Stats[7]=(5f*(playerActions.Hstats[2]*(playerActions.Bonus[2]+playerActions.WeaponBonus[2])));
				}
			}
			// Death sets Enemydies, and this block requires Enemydies false, so Death runs once.
			if (Stats[1] <= 0){
				Death ();
			}
			if (NormalCurs==1) {
				if (TRgoblin.localPosition.x<place){
					if (Stan==false&&BERNtime<=0&&Shoktime<=0){
						if (Barrier==true){
							RBgoblin.velocity=Vector3.zero;
							// Strikes happen when the timer reaches zero, then it resets to 2
							// s; the first strike uses the per-type start value from Stat.
							if (Stats[3]>0) {Stats[3]-=Time.deltaTime;}
							if (Stats[3]<= 0){
								bildStockabe.HP[2]-=(int)Stats[2];
								Stats[3]=2;
							}
						}
						else{
							RBgoblin.velocity=Vector2.right*(Stats[0]*Time.fixedDeltaTime);
						}
					}
				}

				else{
					// Inside the zone the enemy no longer walks and strikes the tower every 2 s
					// while the tower has health.
					if (Tower.HPTower>0.0f&&Shoktime<=0&&Stan==false){
						if (Stats[3]>0) {Stats[3]-=Time.deltaTime;}
						if (Stats[3]<= 0){
							Tower.HPTower-=Stats[2];
							Stats[3]=2;
						}
					}
				}
			}
			if (NormalCurs!=1) {
				// Exactly at BehindePlace this test fails, so the tower branch below runs.
				if (TRgoblin.localPosition.x>BehindePlace){
					if (Stan==false&&BERNtime<=0&&Shoktime<=0){
						if (Barrier==true){
							RBgoblin.velocity=Vector3.zero;
							if (Stats[3]>0) {Stats[3]-=Time.deltaTime;}
							if (Stats[3]<= 0){
								bildStockabe.HP[3]-=(int)Stats[2];
								Stats[3]=2;
							}
							}
						else{
							RBgoblin.velocity=Vector2.left*(Stats[0]*Time.fixedDeltaTime);
						}
					}
				}

				else{
					if (Tower.HPTower>0.0f&&Shoktime<=0&&Stan==false){
						if (Stats[3]>0) {Stats[3]-=Time.deltaTime;}
						if (Stats[3]<= 0){
							Tower.HPTower-=Stats[2];
							Stats[3]=2;
						}
					}
				}
			}

			if (Shoktime>0) {
				Shoktime-=Time.deltaTime;
			}

		}
	}
	void AddEXP(){
		if (BatTypes == 4) {
			playerActions.EXP += 10;
		} else {
			playerActions.EXP += 5;
		}
		// The running total is saved at once under the "EXP" key.
		PlayerPrefs.SetFloat("EXP",playerActions.EXP);
	}
	void mStan(){
		// A short stun of 0.3 s, counted down in Update once no shock is active.
		Stats [7] = 0.3f;
		Stan = true;
	}
	/// <summary>
	/// The force scales with the hero's stat-2 product and points away from the hero. At equal x
	/// neither branch runs, and there is no push and no stun.
	/// </summary>
	void kick(){
		Vector3 heroTr = playerActions.TR.localPosition;
		if (heroTr.x<TRgoblin.localPosition.x){
			RBgoblin.AddForce(Vector3.right * 2*(playerActions.Hstats[2]*(playerActions.Bonus[2]+playerActions.WeaponBonus[2])));
			Stan=true;
		}
		if (heroTr.x>TRgoblin.localPosition.x){
			RBgoblin.AddForce(Vector3.left * 2*(playerActions.Hstats[2]*(playerActions.Bonus[2]+playerActions.WeaponBonus[2])));
			Stan=true;
		}
	}
	/// <summary>
	/// The incoming value is replaced by a fresh roll, so callers' arguments have no effect.
	/// </summary>
	void DropRes(float chanes){
		if (BatTypes == 4) {
			// The integer Random.Range gives 0 to 899, so each of the three resources has a
			// one-in-three chance. Type 4 spawns two copies at z 290.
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
		else{
			chanes = Random.Range (0, 900);
			if (chanes < 300) {
				Instantiate (Resurss [0], new Vector3 (TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
			} else if (chanes < 600) {
				Instantiate (Resurss [1], new Vector3 (TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
			} else {
				Instantiate (Resurss [2], new Vector3 (TRgoblin.localPosition.x, TRgoblin.localPosition.y + 4, 290), Quaternion.identity);
			}

		}
	}
	void Shoked(){

	}
	void AlphaNorm(){
		EnemyS.color=new Color32(255,255,255,255);
	}
	void AlphaNeNorm(){
		EnemyS.color=new Color32(255,255,255,140);
	}

	void Death(){
		RBgoblin.useGravity = true;
		// Only Z rotation stays free, so the falling body can spin in the sprite plane.
		RBgoblin.constraints = RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY;
		DropRes(0);
		Enemydies = true;
		// EXP is granted after 0.9 s, before the object is destroyed at 1.0 s, and is saved to
		// PlayerPrefs at once.
		Invoke ("AddEXP", 0.9f);
		Destroy(gameObject, 1.0f);
		Onetime -= 1;
		// Lowers the spawner's live count at the moment of death, not when the object is
		// destroyed.
		EnemySpawn.Enemysalive -= 1;

	}

	/// <summary>
	/// Each state uses a block of four Anim values indexed by BatTypes. Dying (13 to 16) takes
	/// priority, then stun (1 to 4), then walking (5 to 8) or barrier and zone (9 to 12) while the
	/// tower stands. A fallen tower uses 1 to 4.
	/// </summary>
	void Animate(){//Анимации
		if (Enemydies==true){
			if (BatTypes ==1) {Enemy.SetInteger ("Anim", 13);}
			if (BatTypes ==2) { Enemy.SetInteger ("Anim", 14);	}
			if (BatTypes ==3) { Enemy.SetInteger ("Anim", 15);	}
			if (BatTypes ==4) { Enemy.SetInteger ("Anim", 16);	}
		}	
		else if (Stan==true){
			if (BatTypes ==1) {	Enemy.SetInteger ("Anim", 1);	}
			if (BatTypes ==2) {	Enemy.SetInteger ("Anim", 2);	}
			if (BatTypes ==3) {	Enemy.SetInteger ("Anim", 3);	}
			if (BatTypes ==4) {     Enemy.SetInteger ("Anim", 4);	}
		}
		else if (Tower.HPTower>0){
			if (Barrier==true){
				if (BatTypes ==1) {Enemy.SetInteger ("Anim", 9);}
				if (BatTypes ==2) { Enemy.SetInteger ("Anim", 10);	}
				if (BatTypes ==3) { Enemy.SetInteger ("Anim", 11);	}
				if (BatTypes ==4) { Enemy.SetInteger ("Anim", 12);	}
			}
			else{
				if (TRgoblin.localPosition.x<place||TRgoblin.localPosition.x>BehindePlace){
					if (BatTypes ==1) {	Enemy.SetInteger ("Anim", 5);}
					if (BatTypes ==2) {	Enemy.SetInteger ("Anim", 6);}
					if (BatTypes ==3) {	Enemy.SetInteger ("Anim", 7);}
					if (BatTypes ==4) {     Enemy.SetInteger ("Anim", 8);}
				}
				else{
					if (BatTypes ==1) {	Enemy.SetInteger ("Anim", 9);}
					if (BatTypes ==2) {	Enemy.SetInteger ("Anim", 10);}
					if (BatTypes ==3) {	Enemy.SetInteger ("Anim", 11);}
					if (BatTypes ==4) {     Enemy.SetInteger ("Anim", 12);}	
				}
			}
		}
		else {
			if (BatTypes ==1) {	Enemy.SetInteger ("Anim", 1);	}
			if (BatTypes ==2) {	Enemy.SetInteger ("Anim", 2);	}
			if (BatTypes ==3) {	Enemy.SetInteger ("Anim", 3);	}
			if (BatTypes ==4) {     Enemy.SetInteger ("Anim", 4);	}
		}
	}
	public void Stat()
	{
		// Only whole groups of five waves count: wave 7 gives 1 + (7 - 2)/100 = 1.05, so type 1
		// starts with 126 hit points.
		float waveBonus = 1 + (wave.wavenum -(wave.wavenum%5f))/100f;
		if (BatTypes == 1) {
			Stats[0] = 950*waveBonus;
			Stats[1] = 120*waveBonus;
			Stats[2] = 20*waveBonus;
			// The first strike after reaching a target waits this long; later strikes wait 2 s.
			Stats[3] = 3;
			Stats[4] = 4;
			Stats[5] = 0;
			Stats[6]= 3250;
			Stats[7] = 4;
		}
		if (BatTypes == 2) {
			Stats[0] = 1600*waveBonus;
			Stats[1] = 120*waveBonus;
			Stats[2] = 20*waveBonus;
			Stats[3] = 2.5f;
			Stats[4] = 4;
			Stats[5] = 0;
			Stats[6]= 2625;
			Stats[7] = 4;
		}
		if (BatTypes == 3) {
			Stats[0] = 900*waveBonus;
			Stats[1] = 120*waveBonus;
			Stats[2] = 30*waveBonus;
			Stats[3] = 3;
			Stats[4] = 4;
			Stats[5] = 0;
			Stats[6]= 3250;
			Stats[7] = 4;
		}
		if (BatTypes == 4) {
			Stats[0] = 950*waveBonus;
			Stats[1] = 120*waveBonus;
			Stats[2] = 35*waveBonus;
			Stats[3] = 2.2f;
			// Type 4 takes five hits per kick instead of four, and its first stun lasts 3 s.
			Stats[4] = 5;
			Stats[5] = 0;
			Stats[6]= 2250;
			Stats[7] = 3f;
		}

	}

}
