/*
 * Drives the hero. Start loads saved bonuses, level and EXP from PlayerPrefs. Each Update then
 * switches music on the spawner's game state, applies pause through the time scale, derives the
 * tower floor from height and rebuilds damage. It also levels up, applies or lifts the stamina
 * penalty, regenerates stamina, sizes the stamina bar, plays idle or run animations and applies
 * walking velocity. UI buttons call WalkLeft, WalkRight, Jump, the Floar and door methods, and
 * those only change state or the transform. Trigger callbacks raise flags for nearby stations and
 * doors, and add resource drops to the inventory.
 */
using UnityEngine;

public class PlayerActions : MonoBehaviour
{
	/// <summary>
	/// Base speed, damage, punch and stamina, in the order of the Bonus keys loaded in Start;
	/// stamina is also the stamina bar's width, clamped to 0–500.
	/// </summary>
	public float[] Hstats = new float[4] { 60f, 20f, 1f, 500f };

	/// <summary>
	/// Per-stat multipliers loaded in Start, where a saved 0 or missing key becomes 1; WeaponBonus
	/// is added to them for speed, damage and the jump's stamina cost.
	/// </summary>
	public float[] Bonus = new float[4] { 1f, 1f, 1f, 1f };

	public float[] WeaponBonus = new float[4];

	/// <summary>
	/// Force added once per jump along the body's up axis.
	/// </summary>
	private float jumpF = 11500f;

	private DirectionState _directionState = DirectionState.Left;

	public float Level = 1f;

	/// <summary>
	/// Floor 1–4, set from height only while heroAtack.InTower; the Floar methods read it to pick
	/// the landing side.
	/// </summary>
	public float floar = 1f;

	public float EXP;

	/// <summary>
	/// EXP cost of the next level; grows by 20 each level-up.
	/// </summary>
	public float needToNEXTLevel;

	public bool PauseKinematic = true;

	private AudioSource HA;

	public AudioClip Interupl;

	public AudioClip Wave;

	public EnemySpawn enemySpawn;

	public Inventory inventory;

	public Transform StagesButton;

	public Transform OpenStage;

	public GameObject LvlUPtext;

	/// <summary>
	/// Seconds left to show the level-up text.
	/// </summary>
	private float LevelUpTime;

	private Animator HeroAnim;

	public HeroAtack heroAtack;

	private MoveState _moveState;

	public float LevelPoint;

	public float HeroDamage;

	public RectTransform StaminBar;

	private Rigidbody RB;

	public Transform TR;

	/// <summary>
	/// Less0S arms the stamina penalty and More0S arms its removal; each method clears its own flag
	/// and Update re-arms the other, so dividing and multiplying alternate once per crossing of
	/// zero.
	/// </summary>
	public bool Less0S;

	public bool More0S;

	public bool TowerSdoor;

	public bool doorSL;

	public bool Smith;

	public bool Carpenter;

	public bool Mage;

	public bool Arsenal;

	public bool Dummy;

	public bool StageOpened;

	public bool Pause;

	/// <summary>
	/// Onec1 arms the Interruption clip and Onec2 the Wave clip; each switch disarms itself and
	/// arms the other, so a clip starts once per state change, and only Wave starts armed.
	/// </summary>
	public bool Onec1;

	public bool Onec2 = true;

	/// <summary>
	/// Starts at 0 and is only ever decreased, so a walk step ends in the frame it runs unless
	/// WalkLeft or WalkRight is called again.
	/// </summary>
	private float walkTime;

	private void Start()
	{
		HA = GetComponent<AudioSource>();
		Bonus[0] = PlayerPrefs.GetFloat("BonusSpeed");
		Bonus[1] = PlayerPrefs.GetFloat("BonusDamage");
		Bonus[2] = PlayerPrefs.GetFloat("BonusPunch");
		Bonus[3] = PlayerPrefs.GetFloat("BonusStamin");
		LevelPoint = PlayerPrefs.GetFloat("LevelPoint");
		// PlayerPrefs.GetFloat gives 0 for a missing key; 0 would zero the stat, so it becomes 1.
		for (int i = 0; i < 4; i++)
		{
			if (Bonus[i] == 0f)
			{
				Bonus[i] = 1f;
			}
		}
		Level = PlayerPrefs.GetFloat("Level");
		EXP = PlayerPrefs.GetFloat("EXP");
		needToNEXTLevel = PlayerPrefs.GetFloat("needToNEXTLevel");
		HeroAnim = GetComponent<Animator>();
		RB = GetComponent<Rigidbody>();
		TR = GetComponent<Transform>();
		// Facing follows the sign of the x scale so the first WalkLeft or WalkRight flips
		// correctly.
		_directionState = (transform.localScale.x > 0f) ? DirectionState.Right : DirectionState.Left;
		HA.Play();
	}

	/// <summary>
	/// Drops add 5–9 to their Resurs slot, since the int Random.Range excludes its upper bound;
	/// station names and door tags raise flags that OnTriggerExit clears.
	/// </summary>
	private void OnTriggerEnter(Collider coli)
	{
		if (coli.gameObject.name == "WoodDorp")
		{
			inventory.Resurs[0] += Random.Range(5, 10);
		}
		if (coli.gameObject.name == "MetalDorp")
		{
			inventory.Resurs[1] += Random.Range(5, 10);
		}
		if (coli.gameObject.name == "EssensDrop")
		{
			inventory.Resurs[2] += Random.Range(5, 10);
		}
		if (coli.gameObject.name == "Dummy")
		{
			Dummy = true;
		}
		if (coli.gameObject.name == "Arsenal")
		{
			Arsenal = true;
		}
		if (coli.gameObject.name == "BlackSmith")
		{
			Smith = true;
		}
		if (coli.gameObject.name == "Carpenter")
		{
			Carpenter = true;
		}
		if (coli.gameObject.name == "Mage")
		{
			Mage = true;
		}
		if (coli.gameObject.name == "Tower")
		{
			heroAtack.NearDoor = true;
		}
		if (coli.tag == "Doors")
		{
			TowerSdoor = true;
		}
		if (coli.tag == "doorsLeft")
		{
			doorSL = true;
		}
	}

	/// <summary>
	/// Sets InTower while inside TowerZone; nothing in this class clears it.
	/// </summary>
	private void OnTriggerStay(Collider colider)
	{
		if (colider.gameObject.name == "TowerZone")
		{
			heroAtack.InTower = true;
		}
	}

	/// <summary>
	/// Mirrors x and moves 120 up through a Doors trigger or 120 down through doorsLeft; at (50,
	/// 10) through Doors the hero lands at (-50, 130).
	/// </summary>
	public void DoorInTower()
	{
		if (TowerSdoor)
		{
			TR.localPosition = new Vector3(-TR.localPosition.x, TR.localPosition.y + 120f, TR.localPosition.z);
		}
		if (doorSL)
		{
			TR.localPosition = new Vector3(-TR.localPosition.x, TR.localPosition.y - 120f, TR.localPosition.z);
		}
	}

	private void OnTriggerExit(Collider coli)
	{
		if (coli.gameObject.name == "Dummy")
		{
			Dummy = false;
		}
		if (coli.gameObject.name == "Arsenal")
		{
			Arsenal = false;
		}
		if (coli.gameObject.name == "Carpenter")
		{
			Carpenter = false;
		}
		if (coli.gameObject.name == "Mage")
		{
			Mage = false;
		}
		if (coli.gameObject.name == "BlackSmith")
		{
			Smith = false;
		}
		if (coli.gameObject.name == "Tower")
		{
			heroAtack.NearDoor = false;
		}
		if (coli.tag == "Doors")
		{
			TowerSdoor = false;
		}
		if (coli.tag == "doorsLeft")
		{
			doorSL = false;
		}
	}

	/// <summary>
	/// Subtracting the cost carries surplus over: EXP 130 with need 100 gives EXP 30 and need 120.
	/// Values are saved at once, and only one level is gained per frame.
	/// </summary>
	private void LevelUp()
	{
		LevelUpTime = 2.5f;
		Level += 1f;
		LevelPoint += 1f;
		EXP -= needToNEXTLevel;
		needToNEXTLevel += 20f;
		PlayerPrefs.SetFloat("LevelPoint", LevelPoint);
		PlayerPrefs.SetFloat("Level", Level);
		PlayerPrefs.SetFloat("EXP", EXP);
		PlayerPrefs.SetFloat("needToNEXTLevel", needToNEXTLevel);
	}

	/// <summary>
	/// Runs once per dip below zero because it clears Less0S; speed 60 becomes 40, punch 1 becomes
	/// 0.25.
	/// </summary>
	private void StaminLow()
	{
		if (Less0S)
		{
			Hstats[0] /= 1.5f;
			// HeroDamage is recomputed from Hstats[1] every frame, so the base damage is divided.
			Hstats[1] /= 3f;
			Hstats[2] /= 4f;
			Less0S = false;
		}
	}

	/// <summary>
	/// Gives back the speed, damage and punch that StaminLow divided by 1.5, 3 and 4.
	/// </summary>
	private void StaminNorm()
	{
		// Without the More0S gate, stats would be multiplied every frame stamina sits above zero.
		if (More0S)
		{
			Hstats[0] *= 1.5f;
			Hstats[1] *= 3f;
			Hstats[2] *= 4f;
			More0S = false;
		}
	}

	private void Update()
	{
		if (enemySpawn.GS == EnemySpawn.GameStates.Interruption && Onec1)
		{
			HA.clip = Interupl;
			HA.Play();
			Onec1 = false;
			Onec2 = true;
		}
		else if (enemySpawn.GS == EnemySpawn.GameStates.Wave && Onec2)
		{
			HA.clip = Wave;
			HA.Play();
			Onec2 = false;
			Onec1 = true;
		}
		// A time scale of 0 freezes physics and deltaTime timers, but Update still runs, so
		// clearing Pause resumes.
		if (Pause)
		{
			Time.timeScale = 0f;
		}
		else
		{
			Time.timeScale = 1f;
		}
		if (heroAtack.InTower)
		{
			// Thresholds sit just below the Floar landing heights 327, 208 and 88; anything lower,
			// such as -32, counts as floor 1.
			if (TR.localPosition.y > 322f)
			{
				floar = 4f;
			}
			else if (TR.localPosition.y > 200f)
			{
				floar = 3f;
			}
			else if (TR.localPosition.y > 80f)
			{
				floar = 2f;
			}
			else
			{
				floar = 1f;
			}
		}
		// Rebuilt every frame from base damage and bonuses, so the stamina penalty on the base
		// damage carries into it.
		HeroDamage = Hstats[1] * (Bonus[1] + WeaponBonus[1]);
		// The timer stays negative after it runs out, so the text is hidden every frame until the
		// next level-up.
		if (LevelUpTime > 0f)
		{
			LvlUPtext.SetActive(true);
			LevelUpTime -= Time.deltaTime;
		}
		if (LevelUpTime < 0f)
		{
			LvlUPtext.SetActive(false);
		}
		if (EXP >= needToNEXTLevel)
		{
			LevelUp();
		}
		if (Hstats[3] < 0f)
		{
			More0S = true;
			StaminLow();
		}
		// Regenerates 90 per second only while not moving vertically and heroAtack.Ready; 0 to 500
		// takes about 5.6 seconds.
		if (Hstats[3] < 500f && RB.velocity.y == 0f && heroAtack.Ready)
		{
			StaminRegen();
		}
		// Stamina at exactly 0 takes the last branch, so neither restoring nor re-arming happens
		// there.
		if (Hstats[3] > 500f)
		{
			StaminBar.localScale = new Vector2(500f, StaminBar.localScale.y);
		}
		else if (Hstats[3] > 0f)
		{
			StaminNorm();
			Less0S = true;
			StaminBar.localScale = new Vector2(Hstats[3], StaminBar.localScale.y);
		}
		else
		{
			StaminBar.localScale = new Vector2(0f, StaminBar.localScale.y);
		}
		// The value in the equipped cell (Equip is 1-based) picks the clip: below 7 uses InHeand,
		// 7–10 a potion clip named by the value, 11–14 the scroll clip.
		if (RB.velocity.x == 0f)
		{
			if (heroAtack.Ready)
			{
				if (inventory.InventoryCells[inventory.Equip - 1] < 7f)
				{
					HeroAnim.SetInteger("Hero", 1);
					HeroAnim.Play("Stay" + heroAtack.InHeand, 0);
				}
				else if (inventory.InventoryCells[inventory.Equip - 1] < 11f)
				{
					HeroAnim.SetInteger("Hero", 1);
					HeroAnim.Play("PotionStay" + inventory.InventoryCells[inventory.Equip - 1], 0);
				}
				else if (inventory.InventoryCells[inventory.Equip - 1] < 15f)
				{
					HeroAnim.SetInteger("Hero", 1);
					HeroAnim.Play("StayWithScroll", 0);
				}
			}
			heroAtack.Run = false;
		}
		// A jump ends only when velocity is exactly zero in all axes.
		if (_moveState == MoveState.Jump)
		{
			if (RB.velocity == Vector3.zero)
			{
				Idle();
			}
		}
		else if (_moveState == MoveState.Walk && _moveState != MoveState.Jump)
		{
			if (heroAtack.Ready)
			{
				if (!heroAtack.InTower)
				{
					// Outside the tower speed is 60 × (1 + 0) = 60; inside it is 60 × 1.4 = 84.
					// Assigning a Vector2 also sets velocity y and z to 0.
					RB.velocity = ((_directionState != DirectionState.Right) ? (-Vector2.right) : Vector2.right) * Hstats[0] * (Bonus[0] + WeaponBonus[0]);
				}
				else
				{
					RB.velocity = ((_directionState != DirectionState.Right) ? (-Vector2.right) : Vector2.right) * Hstats[0] * 1.4f;
				}
				walkTime -= Time.deltaTime * 0.1f;
				heroAtack.Run = true;
				if (heroAtack.Ready)
				{
					if (inventory.InventoryCells[inventory.Equip - 1] < 7f)
					{
						HeroAnim.SetInteger("Hero", 2);
						HeroAnim.Play("HeroRUN" + heroAtack.InHeand, 0);
					}
					else if (inventory.InventoryCells[inventory.Equip - 1] < 11f)
					{
						HeroAnim.SetInteger("Hero", 2);
						HeroAnim.Play("PotionRun" + inventory.InventoryCells[inventory.Equip - 1], 0);
					}
					else if (inventory.InventoryCells[inventory.Equip - 1] < 15f)
					{
						HeroAnim.SetInteger("Hero", 2);
					}
				}
			}
			if (walkTime <= 0f)
			{
				Idle();
			}
		}
	}

	/// <summary>
	/// Toggles the floor panel between x 30 and x -2000 and mirrors the arrow's x scale.
	/// </summary>
	public void OpenCloseFastTrevel()
	{
		if (!StageOpened)
		{
			StagesButton.localPosition = new Vector3(30f, 0f, 0.1f);
			OpenStage.localScale = new Vector3(1f, StagesButton.localScale.y, StagesButton.localScale.z);
			StageOpened = true;
		}
		else if (StageOpened)
		{
			StagesButton.localPosition = new Vector3(-2000f, 0f, 0.1f);
			OpenStage.localScale = new Vector3(-1f, StagesButton.localScale.y, StagesButton.localScale.z);
			StageOpened = false;
		}
	}

	public void Floar1()
	{
		if (floar != 1f)
		{
			TR.localPosition = new Vector3(105f, -32f, TR.localPosition.z);
		}
	}

	/// <summary>
	/// From a lower floor the hero lands at x -105, from a higher one at 105; on the same floor
	/// nothing moves.
	/// </summary>
	public void Floar2()
	{
		if (floar != 2f && floar < 2f)
		{
			TR.localPosition = new Vector3(-105f, 88f, TR.localPosition.z);
		}
		if (floar != 2f && floar > 2f)
		{
			TR.localPosition = new Vector3(105f, 88f, TR.localPosition.z);
		}
	}

	public void Floar3()
	{
		if (floar != 3f && floar < 3f)
		{
			TR.localPosition = new Vector3(-105f, 208f, TR.localPosition.z);
		}
		if (floar != 3f && floar > 3f)
		{
			TR.localPosition = new Vector3(105f, 208f, TR.localPosition.z);
		}
	}

	public void Floar4()
	{
		if (floar != 4f && floar < 4f)
		{
			TR.localPosition = new Vector3(-105f, 327f, TR.localPosition.z);
		}
		if (floar != 4f && floar > 4f)
		{
			TR.localPosition = new Vector3(105f, 327f, TR.localPosition.z);
		}
	}

	public void Pauses()
	{
		Pause = true;
	}

	public void AnPauses()
	{
		Pause = false;
	}

	private void StaminRegen()
	{
		Hstats[3] += Time.deltaTime * 90f;
	}

	private void Idle()
	{
		_moveState = MoveState.Idle;
	}

	/// <summary>
	/// Cost is 20 / (Bonus[3] + WeaponBonus[3]), so bonus 2 costs 10; no cost is taken at -100 or
	/// below, so stamina bottoms out just above -120.
	/// </summary>
	public void Jump()
	{
		if (_moveState != MoveState.Jump && RB.velocity.y == 0f)
		{
			RB.velocity = Vector2.zero;
			_moveState = MoveState.Jump;
			RB.AddRelativeForce(RB.transform.up * jumpF);
			if (Hstats[3] > -100f)
			{
				Hstats[3] -= 20f / (Bonus[3] + WeaponBonus[3]);
			}
		}
	}

	public void WalkRight()
	{
		if (_moveState != MoveState.Jump)
		{
			_moveState = MoveState.Walk;
			// Scale flips only on a real change of direction; mid-jump calls are ignored.
			if (_directionState == DirectionState.Left)
			{
				TR.localScale = new Vector3(-TR.localScale.x, TR.localScale.y, TR.localScale.z);
				_directionState = DirectionState.Right;
			}
		}
	}

	public void WalkLeft()
	{
		if (_moveState != MoveState.Jump)
		{
			_moveState = MoveState.Walk;
			if (_directionState == DirectionState.Right)
			{
				TR.localScale = new Vector3(-TR.localScale.x, TR.localScale.y, TR.localScale.z);
				_directionState = DirectionState.Left;
			}
		}
	}
}
