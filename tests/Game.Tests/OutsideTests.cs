/*
 * Plays the outdoor game through the host's commands and reads the scripts' public fields,
 * PlayerPrefs and Time.timeScale after each step. Do runs command lines of the kind a session file
 * holds (a Type.Method call, a wait in game seconds, a touch between two named objects) and
 * Engine.Frame passes one frame. Start is called again wherever a fresh game is needed. The facts
 * run from walking, jumping and stamina through combat, waves, losing, inventory and the tutorial
 * to Program.Main playing a session file.
 */
using System.IO;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;
using static Play;

/// <summary>The jobs of the "Def" scene, played through the host's commands.</summary>
public class OutsideTests
{
    [Fact]
    public void WalkButtonsMoveAndTurnTheHero()
    {
        Start();
        // Half a second of RunRight puts the hero 20 to 40 to the right, facing right (positive
        // localScale.x); RunLeft answers to ODown and OUp, and a negative scale and leftward
        // velocity show the turn.
        Do("RunRight.OnDown", "wait 0.5");
        Assert.InRange(Hero.localPosition.x, 20f, 40f);
        Assert.True(Hero.localScale.x > 0);
        Do("RunRight.OnUp", "RunLeft.ODown", "wait 0.5", "RunLeft.OUp");
        Assert.True(Hero.localScale.x < 0);
        Assert.True(One("Hero").GetComponent<Rigidbody>().velocity.x < 0);
    }

    [Fact]
    public void JumpPushesUpAndCostsStamina()
    {
        Start();
        // Pressed, one frame, released: the body gets an upward force of 11500 and stamina, 500 at
        // the start as the between-waves test shows, falls below 490.
        Do("Jump.DownONB");
        Engine.Frame();
        Do("Jump.UpONB");
        Assert.Equal(11500f, One("Hero").GetComponent<Rigidbody>().force.y);
        Assert.True(Get<PlayerActions>().Hstats[3] < 490f);
    }

    [Fact]
    public void LowStaminaSlowsTheHeroUntilItRegenerates()
    {
        Start();
        var hero = Get<PlayerActions>();
        // At −10 stamina one frame drops the speed Hstats[0] to 40 and shows the bar at scale 0,
        // not negative; in the next half second stamina climbs to 30 to 40, a gain of 40 to 50,
        // speed is back at 60 and the bar's scale equals the stamina.
        hero.Hstats[3] = -10;
        Engine.Frame();
        Assert.Equal(40f, hero.Hstats[0]);
        Assert.Equal(0f, hero.StaminBar.localScale.x);
        Do("wait 0.5");
        Assert.Equal(60f, hero.Hstats[0], 3);
        Assert.InRange(hero.Hstats[3], 30f, 40f);
        Assert.Equal(hero.Hstats[3], hero.StaminBar.localScale.x);
        Assert.Equal(1f, hero.Hstats[2]);
    }

    [Fact]
    public void EnoughExperienceLevelsUpWithABannerAndIsSaved()
    {
        Start();
        var hero = Get<PlayerActions>();
        Assert.Equal(1f, hero.Level);
        // EXP 25 at level 1 gives level 2 with 5 left, so 20 was spent and the next level needs
        // 40; the level is saved as the float "Level" and the banner hides within 3 seconds.
        hero.EXP = 25;
        Engine.Frame();
        Assert.Equal(2f, hero.Level);
        Assert.Equal(5f, hero.EXP);
        Assert.Equal(40f, hero.needToNEXTLevel);
        Assert.True(hero.LvlUPtext.activeSelf);
        Assert.Equal(2f, PlayerPrefs.GetFloat("Level"));
        Do("wait 3");
        Assert.False(hero.LvlUPtext.activeSelf);
    }

    [Fact]
    public void MeleeHitsAnEnemyAndTheThirdSwingRushes()
    {
        Start();
        var hp = Goblin().GetComponentInChildren<TextMesh>();
        int before = int.Parse(hp.text);
        // The first click starts the combo at 1 and costs 40 stamina (500 to 460); by the third
        // click the counter is back to 0, and 0.3 seconds later a forward force of 9000 rushes the
        // hero.
        Do("touch Boxe0 Goblin(Clone)", "HeroAtack.ClickOnAtack");
        var atack = Get<HeroAtack>();
        Assert.Equal(1, atack.ComboCounter[0]);
        Assert.Equal(460f, Get<PlayerActions>().Hstats[3]);
        Do("wait 0.4");
        Assert.True(int.Parse(hp.text) < before);
        Do("HeroAtack.ClickOnAtack", "wait 0.4", "HeroAtack.ClickOnAtack");
        Assert.Equal(0, atack.ComboCounter[0]);
        Do("wait 0.3");
        Assert.Equal(9000f, One("Hero").GetComponent<Rigidbody>().force.x);
    }

    [Fact]
    public void TheAttackButtonDoesNotFightBetweenWaves()
    {
        Start();
        // No enemy touches Boxe0 and no wave is started, so the click must neither start a combo
        // nor spend stamina.
        Do("HeroAtack.ClickOnAtack", "wait 0.4");
        Assert.Equal(0, Get<HeroAtack>().ComboCounter[0]);
        Assert.Equal(500f, Get<PlayerActions>().Hstats[3]);
    }

    [Fact]
    public void TheBowFiresItsThreeShotBoxesInTurn()
    {
        Start();
        // Item 5 in cell 0 makes the attack a bow shot: its sound plays and the shot boxes turn on
        // one at a time, at 0.26, 0.46 and 0.76 seconds after the click, all off by 0.96.
        Get<Inventory>().InventoryCells[0] = 5;
        Do("Wave.OnMouseUpAsButton", "wait 0.02", "HeroAtack.ClickOnAtack");
        var atack = Get<HeroAtack>();
        Assert.Same(atack.Bow, atack.HEA.played);
        bool[] On() => new[] { atack.Shoot1.enabled, atack.Shoot2.enabled, atack.Shoot3.enabled };
        Do("wait 0.26");
        Assert.Equal(new[] { true, false, false }, On());
        Do("wait 0.2");
        Assert.Equal(new[] { false, true, false }, On());
        Do("wait 0.3");
        Assert.Equal(new[] { false, false, true }, On());
        Do("wait 0.2");
        Assert.Equal(new[] { false, false, false }, On());
    }

    [Fact]
    public void EachScrollIsCastFromTheAttackButton()
    {
        // Start runs inside the loop so each scroll gets a fresh game; scroll i is item 11 + i in
        // cell 0 with 2 uses, and a cast leaves 1 use, saved as ScrollUse0 to ScrollUse3, and a
        // cooldown above 9.
        for (int i = 0; i < 4; i++)
        {
            Start();
            var inventory = Get<Inventory>();
            var atack = Get<HeroAtack>();
            inventory.InventoryCells[0] = 11 + i;
            inventory.ScrollUse[i] = 2;
            Do("Wave.OnMouseUpAsButton", "wait 0.02", "HeroAtack.ClickOnAtack", "wait 0.12");
            Assert.Equal(1, inventory.ScrollUse[i]);
            Assert.Equal(1, PlayerPrefs.GetInt("ScrollUse" + i));
            Assert.True(atack.SpellColldown[i] > 9);
            if (i == 0)
            {
                // Lightning stands at x 30; its hit box is on 1.24 seconds after the click and off
                // 0.1 seconds later.
                Assert.Equal(30f, atack.Lightning.localPosition.x);
                Do("wait 1.12");
                Assert.True(atack.ScrollsBox[0].enabled);
                Do("wait 0.1");
                Assert.False(atack.ScrollsBox[0].enabled);
            }
            if (i == 1)
            {
                // The meteor falls at once and has a downward force 0.04 seconds on.
                Assert.True(atack.MeteorFalling);
                Do("wait 0.04");
                Assert.True(atack.Meteor.force.y < 0);
            }
            if (i == 2)
            {
                // Fire breath plays the ScrollFireBreath state and its box is off 0.24 seconds
                // after the click.
                Assert.Equal("ScrollFireBreath", atack.Scrolls[2].state);
                Do("wait 0.12");
                Assert.False(atack.ScrollsBox[2].enabled);
            }
            if (i == 3)
            {
                // The wave's box is on at once while Wawetr moves right; by 1.22 seconds after the
                // click the box is off and the state is WaweCast.
                Assert.True(atack.ScrollsBox[3].enabled);
                float x = atack.Wawetr.localPosition.x;
                Do("wait 0.5");
                Assert.True(atack.Wawetr.localPosition.x > x);
                Do("wait 0.6");
                Assert.False(atack.ScrollsBox[3].enabled);
                Assert.Equal("WaweCast", atack.Scrolls[3].state);
            }
        }
    }

    [Fact]
    public void APotionGivesItsBonusForItsDuration()
    {
        Start();
        var inventory = Get<Inventory>();
        // Potion item 7 with one use sets Bonus[0] to 1.5 and empties PotionUse[0]; the bonus is
        // still 1.5 after 19.9 seconds and back to 1 after 0.2 more, with PoAnBuff[0] then set.
        inventory.InventoryCells[0] = 7;
        inventory.PotionUse[0] = 1;
        Do("wait 0.02", "Inventory.Buff");
        var bonus = Get<PlayerActions>().Bonus;
        Assert.Equal(1.5f, bonus[0]);
        Assert.Equal(0, inventory.PotionUse[0]);
        Do("Inventory.Buff", "wait 19.9");
        Assert.Equal(1.5f, bonus[0]);
        Do("wait 0.2");
        Assert.Equal(1f, bonus[0], 4);
        Assert.True(inventory.PoAnBuff[0]);
    }

    [Fact]
    public void AWaveSpawnsOnItsChannelsAndSquadsAlternate()
    {
        // At wave 3 the wave needs 16, counts 15 alive and splits NeedFrom as 7, 4, 4, 4. After 19
        // seconds each pair of kinds shows two small to one big: two goblins to one orc, two
        // wolves to one werwolf, two flies to one big fly.
        Start(0, ("wavenum", 3f));
        Do("Wave.OnMouseUpAsButton");
        var spawn = Get<EnemySpawn>();
        Assert.Equal(EnemySpawn.GameStates.Wave, spawn.GS);
        Assert.Equal(16f, spawn.EnemysNeed);
        Assert.Equal(15f, spawn.Enemysalive);
        Assert.Equal(new float[] { 7, 4, 4, 4 }, spawn.NeedFrom);
        Do("wait 19");
        Assert.Equal(2, Engine.Named("Goblin(Clone)").Count);
        Assert.Single(Engine.Named("Orc(Clone)"));
        Assert.Equal(2, Engine.Named("Wolf(Clone)").Count);
        Assert.Single(Engine.Named("WerWolf(Clone)"));
        Assert.Equal(2, Engine.Named("Fly(Clone)").Count);
        Assert.Single(Engine.Named("BigFly(Clone)"));
    }

    [Theory]
    [InlineData(9, new float[] { 10, 10, 10, 7 })]
    [InlineData(10, new float[] { 10, 10, 10, 10 })]
    [InlineData(11, new float[] { 13, 10, 10, 10 })]
    [InlineData(12, new float[] { 13, 13, 10, 10 })]
    public void LaterWavesGrowEachChannelByThreeEveryFourWaves(int wave, float[] need)
    {
        // One channel gains 3 per wave in turn: wave 9 has channels 0 to 2 at 10 and channel 3 at
        // 7, wave 10 lifts channel 3 to 10, wave 11 channel 0 to 13, wave 12 channel 1.
        Start();
        Get<Wave>().wavenum = wave;
        Do("Wave.OnMouseUpAsButton");
        Assert.Equal(need, Get<EnemySpawn>().NeedFrom);
    }

    [Fact]
    public void TheLastDeathEndsTheWaveHealsTheFortressAndSaves()
    {
        Start();
        Do("Wave.OnMouseUpAsButton");
        // With the alive count at 0 during a wave one frame ends it: Interruption, wave number 2
        // saved as "wavenum", tower healed from 400 to 1000.
        Get<Tower>().HPTower = 400;
        Get<EnemySpawn>().Enemysalive = 0;
        Engine.Frame();
        Assert.Equal(EnemySpawn.GameStates.Interruption, Get<EnemySpawn>().GS);
        Assert.Equal(2f, Get<Wave>().wavenum);
        Assert.Equal(1000f, Get<Tower>().HPTower);
        Assert.Equal(2f, PlayerPrefs.GetFloat("wavenum"));
    }

    [Fact]
    public void LosingShowsTheLoseScreenAndRestartRollsTheWaveBack()
    {
        Start();
        var tower = Get<Tower>();
        var wave = Get<Wave>();
        // A restart right at the start is played out first and must leave Restart false.
        Do("Wave.RestartB", "wait 1.1");
        Assert.False(wave.Restart);
        wave.wavenum = 13;
        Do("Wave.OnMouseUpAsButton");
        // At wave 13 a tower at 0 HP brings the lose screen to y 60 with an empty health line and
        // the retry text; RestartB takes between 0.5 and 1.1 seconds, then the game is at wave 10
        // with 1000 HP, the screen back at 660 and no wave running.
        tower.HPTower = 0;
        Engine.Frame();
        Assert.True(tower.Lose);
        Assert.Equal(60f, tower.LoseScreen.localPosition.y);
        Assert.Equal(0f, tower.HealthLine.localScale.x);
        Assert.Equal("You can watch ad and retry THIS wave or return to the 10 wave.", wave.loseText.text);
        Do("Wave.RestartB", "wait 0.5");
        Assert.True(tower.Lose);
        Do("wait 0.6");
        Assert.False(tower.Lose);
        Assert.Equal(10f, wave.wavenum);
        Assert.Equal(1000f, tower.HPTower);
        Assert.Equal(660f, tower.LoseScreen.localPosition.y);
        Assert.Equal(EnemySpawn.GameStates.Interruption, Get<EnemySpawn>().GS);
    }

    [Theory]
    [InlineData(13, 10)]
    [InlineData(7, 5)]
    [InlineData(5, 1)]
    public void RestartRollsBackToAWholeFive(int wave, int restartsAt)
    {
        // Rows: 13 goes back to 10, 7 to 5, and 5 to 1, not to 5 itself.
        Start(0, ("wavenum", (float)wave));
        Get<Tower>().HPTower = 0;
        Do("wait 0.02", "Wave.RestartB", "wait 1.1");
        Assert.Equal(restartsAt, Get<Wave>().wavenum);
    }

    [Fact]
    public void TheAdRestartRetriesThisWaveAndItsButtonFollowsTheAdService()
    {
        Start();
        var wave = Get<Wave>();
        // The ad button is hidden while Advertisement.Ready is false and shown once it is true;
        // RestartAds shows rewardedVideo and clears the loss, keeping wave 4.
        Engine.Frame();
        Assert.False(wave.AdButton.activeSelf);
        Advertisement.Ready = true;
        wave.wavenum = 4;
        Do("Wave.OnMouseUpAsButton");
        Get<Tower>().HPTower = 0;
        Do("wait 0.02", "Wave.RestartAds", "wait 0.02");
        Assert.True(wave.AdButton.activeSelf);
        Assert.Equal("rewardedVideo", Advertisement.Shown);
        Assert.False(Get<Tower>().Lose);
        Assert.Equal(4f, wave.wavenum);
        Assert.Equal(EnemySpawn.GameStates.Interruption, Get<EnemySpawn>().GS);
    }

    [Fact]
    public void PilesosPullsADropAndTheHeroPicksItUp()
    {
        Start();
        // A copy of the first drop of the first template's gobinatack at x 100 is pulled at −20 in
        // x by PILESOS; touching the hero adds 5 to 9 to Resurs[0] and destroys it within 0.04
        // seconds.
        var drop = Object.Instantiate(Get<EnemySpawn>().Enemys[0].GetComponent<gobinatack>().Resurss[0], new Vector3(100, -28, 290), Quaternion.identity);
        Do("touch PILESOS WoodDorp(Clone)", "wait 0.1");
        Assert.Equal(-20f, drop.GetComponent<Rigidbody>().velocity.x);
        Assert.True(drop.transform.localPosition.x < 100);
        Do("touch Hero WoodDorp(Clone)", "wait 0.04");
        Assert.InRange(Get<Inventory>().Resurs[0], 5, 9);
        Assert.False(drop);
    }

    [Fact]
    public void InventorySlotsEquipSaveAndLoad()
    {
        Start();
        var inventory = Get<Inventory>();
        // Equip2 sets Equip to 1; with item 2 in cell 1 it sets the weapon bonus to −0.2, 0.4,
        // 0.1, −0.2, marks cell 1 instead of 0 and shows item 2's sprite. Inventoryoff pauses with
        // the screen at y 0, Inventoryon resumes and moves it to 2000. After scene 0 is built
        // again the new Inventory has Equip 2 and item 2 in cell 1.
        Do("Inventory.Equip2");
        Assert.Equal(1, inventory.Equip);
        inventory.InventoryCells[1] = 2;
        Do("Inventory.Equip2", "wait 0.02");
        Assert.Equal(new[] { -0.2f, 0.4f, 0.1f, -0.2f }, Get<PlayerActions>().WeaponBonus);
        Assert.True(inventory.EquipedThis[1].enabled);
        Assert.False(inventory.EquipedThis[0].enabled);
        Assert.Same(inventory.ImageItems[2], inventory.ImageCells[1].sprite);
        Assert.Equal("Wood:0", inventory.Wood.text);
        Do("Inventory.Inventoryoff");
        Assert.True(Get<PlayerActions>().Pause);
        Assert.Equal(0f, inventory.InventoryScreen.transform.localPosition.y);
        Do("Inventory.Inventoryon");
        Assert.False(Get<PlayerActions>().Pause);
        Assert.Equal(2000f, inventory.InventoryScreen.transform.localPosition.y);
        Engine.Load(0);
        Engine.Frame();
        Assert.Equal(2, Get<Inventory>().Equip);
        Assert.Equal(2f, Get<Inventory>().InventoryCells[1]);
    }

    [Fact]
    public void TheTutorialPausesTheGameThroughItsStages()
    {
        Start();
        // With PlayerPrefs cleared the tutorial opens at time scale 0; two completes end its first
        // part with TStage 3 saved and time running, and TutorOpen leaves it closed there but
        // opens it at stage 5. A wave's end brings the next step, whose complete saves TStage 4;
        // later a game from Start(0) at TStage 4 shows no tutorial and one from Start(1) the
        // inside-tower text.
        PlayerPrefs.DeleteAll();
        Engine.Load(0);
        Do("wait 0.04");
        var tutorial = Get<Tutorial>();
        Assert.True(tutorial.tutorialUI.activeSelf);
        Assert.StartsWith("  Click on the button in the upper left", tutorial.turotrialtext.text);
        Assert.Equal(0f, Time.timeScale);
        Do("Tutorial.CompliteTutorial", "wait 0.04");
        Assert.Equal(2, tutorial.tutorialstage);
        Assert.True(tutorial.tutorialUI.activeSelf);
        Do("Tutorial.CompliteTutorial", "wait 0.04");
        Assert.False(tutorial.tutorialUI.activeSelf);
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal(3, PlayerPrefs.GetInt("TStage"));
        Do("Tutorial.TutorOpen");
        Assert.False(tutorial.tutorial);
        Do("Wave.OnMouseUpAsButton");
        Get<EnemySpawn>().Enemysalive = 0;
        Do("wait 0.1");
        Assert.StartsWith("Now go to the door", tutorial.turotrialtext.text);
        Assert.Equal(0f, Time.timeScale);
        Do("Tutorial.CompliteTutorial", "wait 0.04");
        Assert.Equal(4, PlayerPrefs.GetInt("TStage"));
        Assert.False(tutorial.tutorialUI.activeSelf);
        tutorial.tutorialstage = 5;
        Do("Tutorial.TutorOpen");
        Assert.True(tutorial.tutorial);

        Start(0, ("TStage", 4));
        Do("wait 0.02");
        Assert.False(Get<Tutorial>().tutorial);
        Start(1, ("TStage", 4));
        Do("wait 0.02");
        Assert.StartsWith(" Now you are inside the tower", Get<Tutorial>().turotrialtext.text);
    }

    [Fact]
    public void TheCamerasFollowTheHero()
    {
        Start();
        // Within 2 seconds the camera after Start() follows the hero's x to within 1 at y 0; after
        // Start(1) it keeps x 0 and follows y to 50 to 51.5 above the hero's 88.
        Hero.localPosition = new Vector3(100, -32, 0);
        Do("wait 2");
        var camera = One("Main Camera").transform;
        Assert.InRange(camera.localPosition.x, 99f, 101f);
        Assert.Equal(0f, camera.localPosition.y, 3);

        Start(1);
        Hero.localPosition = new Vector3(105, 88, 0);
        Do("wait 2");
        camera = One("Main Camera").transform;
        Assert.Equal(0f, camera.localPosition.x, 3);
        Assert.InRange(camera.localPosition.y, 138f, 139.5f);
    }

    [Fact]
    public void AButtonShrinksAndClicksWhilePressed()
    {
        Start();
        var button = Get<ButtonsScript>();
        // Pressing scales the button to 0.95 and plays its Click sound; releasing brings the scale
        // back to 1.
        Do("ButtonsScript.ButtonDown");
        Assert.Equal(0.95f, button.transform.localScale.x);
        Assert.Same(button.Click, button.GetComponent<AudioSource>().played);
        Do("ButtonsScript.ButtonUp");
        Assert.Equal(1f, button.transform.localScale.x, 5);
    }

    [Fact]
    public void PauseStopsTheGameAndResumeGoesOn()
    {
        Start();
        // At time scale 0 half a second of RunRight leaves the hero at x 0; after resuming, the
        // same held button moves him.
        Do("PlayerActions.Pauses", "wait 0.02", "RunRight.OnDown", "wait 0.5");
        Assert.Equal(0f, Time.timeScale);
        Assert.Equal(0f, Hero.localPosition.x);
        Do("PlayerActions.AnPauses", "wait 0.5");
        Assert.Equal(1f, Time.timeScale);
        Assert.True(Hero.localPosition.x > 0);
    }

    [Fact]
    public void MusicFollowsTheGameState()
    {
        // The hero's AudioSource plays Interupl between waves and Wave during one, back to
        // Interupl 0.04 seconds after the last enemy.
        Start();
        var hero = Get<PlayerActions>();
        var music = hero.GetComponent<AudioSource>();
        Assert.Same(hero.Interupl, music.played);
        Do("Wave.OnMouseUpAsButton", "wait 0.02");
        Assert.Same(hero.Wave, music.played);
        Get<EnemySpawn>().Enemysalive = 0;
        Do("wait 0.04");
        Assert.Same(hero.Interupl, music.played);
    }

    [Fact]
    public void TheHostPlaysASessionFromAFileAndSavesIt()
    {
        Start();
        PlayerPrefs.DeleteAll();
        // The session mixes commands with a comment, a blank line and an unknown command, and the
        // host's answers are read from redirected console output. PLAYERPREFS points saving at a
        // temp file; it and the console are restored in finally. PlayerPrefs keeps loaded values
        // in memory, so DeleteAll keeps earlier tests' values out of the saved file. NeedFrom
        // belongs to EnemySpawn, so show Wave.NeedFrom gets the no-field answer.
        string session = Path.GetTempFileName(), saved = Path.GetTempFileName();
        File.WriteAllLines(session, new[] { "ButtonsScript.ButtonDown", "# a session", "Tutorial.CompliteTutorial", "", "Wave.OnMouseUpAsButton", "wait 0.1", "show EnemySpawn.GS", "show Wave.NeedFrom", "fly away" });
        var output = new StringWriter();
        var console = System.Console.Out;
        System.Environment.SetEnvironmentVariable("PLAYERPREFS", saved);
        try
        {
            System.Console.SetOut(output);
            Program.Main(new[] { session });
        }
        finally
        {
            System.Console.SetOut(console);
            System.Environment.SetEnvironmentVariable("PLAYERPREFS", null);
        }
        string[] lines = output.ToString().Split('\n');
        Assert.Contains("EnemySpawn.GS = Wave", lines);
        Assert.Contains("Wave has no field NeedFrom", lines);
        Assert.Contains("unknown command: fly away", lines);
        Assert.Contains("TStage=2", File.ReadAllLines(saved));
        File.Delete(session);
        File.Delete(saved);
    }
}
