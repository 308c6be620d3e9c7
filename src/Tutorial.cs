/*
 * Runs a step-by-step tutorial whose step is saved under the PlayerPrefs key TStage. In the first
 * Update after Start, ChekingTutor opens step 1 anywhere and steps 4–8 only if the hero is in the
 * tower. While tutorial is true, Update shows the panel, darkens the shadow, pauses the game
 * through playerActions.Pause, and sets the text and the highlight for the step. CompliteTutorial,
 * called from the UI, advances and saves the step and unpauses, and TutorOpen reopens step 5.
 */
using UnityEngine;
using UnityEngine.UI;

public class Tutorial : MonoBehaviour
{
	public HeroAtack heroAtack;

	public PlayerActions playerActions;

	public bool tutorial;

	public bool Onetime;

	public GameObject tutorialUI;

	public Image UIShadow;

	public GameObject blinking;

	public Text turotrialtext;

	/// <summary>
	/// Steps 1–8 have text; after step 8 the value is 9.
	/// </summary>
	public int tutorialstage = 1;

	public RectTransform StartButton;

	public RectTransform SkipButton;

	public RectTransform ActButton;

	public RectTransform inventoryButton;

	private void Start()
	{
		Onetime = true;
		// GetInt gives 0 when the key is missing, so a first run starts at step 1.
		tutorialstage = PlayerPrefs.GetInt("TStage");
		if (tutorialstage == 0)
		{
			tutorialstage = 1;
		}
	}

	/// <summary>
	/// Called once per scene load, so InTower is checked only at that moment; steps 2 and 3 are
	/// never opened here.
	/// </summary>
	private void ChekingTutor()
	{
		if (tutorialstage == 1)
		{
			tutorial = true;
		}
		else if (tutorialstage == 4 && heroAtack.InTower)
		{
			tutorial = true;
		}
		else if (tutorialstage == 5 && heroAtack.InTower)
		{
			tutorial = true;
		}
		else if (tutorialstage == 6 && heroAtack.InTower)
		{
			tutorial = true;
		}
		else if (tutorialstage == 7 && heroAtack.InTower)
		{
			tutorial = true;
		}
		else if (tutorialstage == 8 && heroAtack.InTower)
		{
			tutorial = true;
		}
		if (heroAtack.InTower)
		{
			Debug.Log("sss");
		}
		if (!heroAtack.InTower)
		{
			Debug.Log("sAs");
		}
	}

	private void Update()
	{
		if (Onetime)
		{
			ChekingTutor();
			Onetime = false;
		}
		if (tutorial)
		{
			tutorialUI.SetActive(true);
			// The shadow alpha is 70 of 255 while open and 10 when closed.
			UIShadow.color = new Color32(0, 0, 0, 70);
			// Pause makes PlayerActions set the time scale to 0, but this Update keeps running, so
			// text changes still show.
			playerActions.Pause = true;
			if (tutorialstage == 1)
			{
				turotrialtext.text = "  Click on the button in the upper left corner to start enemy's offensive. They will go from the left and from the right, by land and by air. The scale on top is the health of your fortress, when it equals 0 - you lose";
				// The blinking highlight is moved over the button the step asks for; steps 3 and
				// 5–8 place it by world position over SkipButton and rotate it.
				blinking.GetComponent<Transform>().localPosition = StartButton.localPosition;
			}
			else if (tutorialstage == 2)
			{
				turotrialtext.text = " You can attack enemies by clicking on the large button in the lower right corner. The scale below is your stamina, it is spent by each attacks. If it is exactly 0, your attacks become less effective.";
				blinking.GetComponent<Transform>().localPosition = ActButton.localPosition;
				blinking.GetComponent<RectTransform>().sizeDelta = ActButton.sizeDelta;
			}
			else if (tutorialstage == 3)
			{
				turotrialtext.text = "Now go to the door that leads inside the tower and click the large button at the bottom right. Click “Continue” to continue.";
				blinking.GetComponent<Transform>().position = SkipButton.position;
				blinking.GetComponent<RectTransform>().sizeDelta = SkipButton.sizeDelta;
				blinking.GetComponent<RectTransform>().localRotation = new Quaternion(0f, 0f, 90f, 90f);
			}
			else if (tutorialstage == 4)
			{
				turotrialtext.text = " Now you are inside the tower. Here you can improve the equipment and abilities of your hero. Click on the small button left at the bottom. This is your inventory. You can wear up to 9 items. Also here you can see the number of resources that you have, hero’s level and level points.";
				blinking.GetComponent<Transform>().localPosition = inventoryButton.localPosition;
				blinking.GetComponent<RectTransform>().sizeDelta = inventoryButton.sizeDelta;
			}
			else if (tutorialstage == 5)
			{
				turotrialtext.text = "When you set up towers you can click the button on the left at the top to get out of here. There is an arrow next to it, click on it. You will see a panel of quick movement between floors, click on one of the buttons and move to the floor of the number that is indicated on the button. Click “Continue” to continue.";
				blinking.GetComponent<Transform>().position = SkipButton.position;
				blinking.GetComponent<RectTransform>().sizeDelta = SkipButton.sizeDelta;
				blinking.GetComponent<RectTransform>().localRotation = new Quaternion(0f, 0f, 90f, 90f);
			}
			else if (tutorialstage == 6)
			{
				turotrialtext.text = "On the 1st floor there is a blacksmith, you can buy and upgrade weapons from him.On 2nd floor carpenter, he can build fortifications and fix them.3rd one is wizards, you can buy and improve potions and spells from him.Click “Continue” to continue. ";
				blinking.GetComponent<Transform>().position = SkipButton.position;
				blinking.GetComponent<RectTransform>().sizeDelta = SkipButton.sizeDelta;
				blinking.GetComponent<RectTransform>().localRotation = new Quaternion(0f, 0f, 90f, 90f);
			}
			else if (tutorialstage == 7)
			{
				turotrialtext.text = "4th one is arsenals, all items are stored in it that did not fit in your inventory, and dummy, which can be used to improve the characteristics of the character:  speed, damage, force of punch (repulsion), endurance. Click “Continue” to continue. ";
				blinking.GetComponent<Transform>().position = SkipButton.position;
				blinking.GetComponent<RectTransform>().sizeDelta = SkipButton.sizeDelta;
				blinking.GetComponent<RectTransform>().localRotation = new Quaternion(0f, 0f, 90f, 90f);
			}
			else if (tutorialstage == 8)
			{
				turotrialtext.text = "You can interact with them using the attack button. Click “Continue” to complete the training.";
				blinking.GetComponent<Transform>().position = SkipButton.position;
				blinking.GetComponent<RectTransform>().sizeDelta = SkipButton.sizeDelta;
				blinking.GetComponent<RectTransform>().localRotation = new Quaternion(0f, 0f, 90f, 90f);
			}
		}
		else
		{
			tutorialUI.SetActive(false);
			UIShadow.color = new Color32(0, 0, 0, 10);
		}
	}

	/// <summary>
	/// Step 1 advances with the panel kept open, so step 2 text shows next frame; steps 5–7 also
	/// stay open, while steps 2–4 and 8 close it. Beyond 8 the step stays unchanged.
	/// </summary>
	public void CompliteTutorial()
	{
		if (tutorialstage == 1)
		{
			tutorialstage++;
		}
		else if (tutorialstage == 2)
		{
			tutorialstage++;
			tutorial = false;
		}
		else if (tutorialstage == 3)
		{
			tutorialstage++;
			tutorial = false;
		}
		else if (tutorialstage == 4)
		{
			tutorialstage++;
			tutorial = false;
		}
		else if (tutorialstage == 5)
		{
			tutorialstage++;
		}
		else if (tutorialstage == 6)
		{
			tutorialstage++;
		}
		else if (tutorialstage == 7)
		{
			tutorialstage++;
		}
		else if (tutorialstage == 8)
		{
			tutorialstage++;
			tutorial = false;
		}
		// While the panel stays open, the next Update sets Pause again, so this only resumes play
		// when the panel closed.
		playerActions.Pause = false;
		PlayerPrefs.SetInt("TStage", tutorialstage);
		Debug.Log("dssas");
	}

	/// <summary>
	/// Only step 5 can be reopened; calls at any other step do nothing.
	/// </summary>
	public void TutorOpen()
	{
		if (tutorialstage == 5)
		{
			tutorial = true;
		}
	}
}
