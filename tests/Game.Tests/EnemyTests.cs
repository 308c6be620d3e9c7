/*
 * Takes each enemy kind through a whole life in the running game: EnemySpawn's spawn method is
 * called by name, Do commands pass game time and start or end touches, and the asserts read the
 * clone's x, its HP text, and counters on EnemySpawn, Tower, BildStockabe and PlayerActions.
 * Smaller facts check the type rolled for spiders and rats, bat bodies, the melee stun and kick,
 * and fire breath's burn.
 */
using UnityEngine;
using Xunit;
using static Play;

/// <summary>The sixteen enemy kinds, each spawned by EnemySpawn from its template.</summary>
public class EnemyTests
{
    /// <summary>
    /// Each row gives the index into Scenes.Enemies, its spawn method, the barricade object it
    /// touches and that barricade's index in BildStockabe.HP; row 6 spawns Scenes.Enemies[6] by
    /// spawnFly and expects HP[3] below 50 after touching TowWWER2. Rows pair up on one barricade,
    /// the cycle starting again at kind 8.
    /// </summary>
    [Theory]
    [InlineData(0, "spawnGB", "Cube1", 0)]
    [InlineData(1, "spawnOrc", "Cube1", 0)]
    [InlineData(2, "spawnLitSpider", "Cube2", 1)]
    [InlineData(3, "spawnSpider", "Cube2", 1)]
    [InlineData(4, "spawnBat", "TowWWER", 2)]
    [InlineData(5, "spawnBigBat", "TowWWER", 2)]
    [InlineData(6, "spawnFly", "TowWWER2", 3)]
    [InlineData(7, "spawnBigFly", "TowWWER2", 3)]
    [InlineData(8, "spawnWolf", "Cube1", 0)]
    [InlineData(9, "spawnWerWolf", "Cube1", 0)]
    [InlineData(10, "spawnRat", "Cube2", 1)]
    [InlineData(11, "spawnBigRat", "Cube2", 1)]
    [InlineData(12, "spawnBag", "TowWWER", 2)]
    [InlineData(13, "spawnBigBag", "TowWWER", 2)]
    [InlineData(14, "spawnGarpy", "TowWWER2", 3)]
    [InlineData(15, "spawnBigGarpy", "TowWWER2", 3)]
    public void AnEnemyWalksInFightsDiesOnceAndPaysOut(int kind, string spawnMethod, string barricade, int barricadeIndex)
    {
        Start(0, ("HP0", 50), ("HP1", 50), ("HP2", 50), ("HP3", 50));
        var spawn = Get<EnemySpawn>();
        spawn.GS = EnemySpawn.GameStates.Wave;
        spawn.Enemysalive = 5;
        spawn.NeedFrom = new float[4];
        Assert.True(Engine.Call(spawn, spawnMethod));
        string name = Scenes.Enemies[kind].name + "(Clone)";
        var enemy = One(name).transform;
        // The walk is checked by |x| shrinking over one second, which holds on either side of
        // zero.
        float from = enemy.localPosition.x;
        Do("wait 1");
        Assert.True(System.Math.Abs(enemy.localPosition.x) < System.Math.Abs(from));

        // Once touching the barricade the enemy must hold its x for five seconds while that
        // barricade's HP falls below the 50 given to Start.
        Do("touch " + name + " " + barricade, "wait 0.5");
        float stopped = enemy.localPosition.x;
        Do("wait 5");
        Assert.Equal(stopped, enemy.localPosition.x);
        Assert.True(Get<BildStockabe>().HP[barricadeIndex] < 50);

        Do("leave " + name + " " + barricade);
        var tower = Get<Tower>();
        // Waits in one-second steps, at most 60, until the tower's HP leaves 1000.
        for (int i = 0; i < 60 && tower.HPTower == 1000; i++) Do("wait 1");
        Assert.True(tower.HPTower < 1000);

        var hp = enemy.GetComponentInChildren<TextMesh>();
        int before = int.Parse(hp.text);
        Do("touch Boxe0 " + name, "HeroAtack.ClickOnAtack", "wait 0.4");
        Assert.True(int.Parse(hp.text) < before);

        // A ScrollDamage[0] of 100000 lets one lightning strike take the HP text to "0"; 2.1
        // seconds later the death must have taken Enemysalive from 5 to 4, destroyed the clone,
        // given at least 5 EXP or a level, and left at least one wood, metal or essence drop.
        Get<Inventory>().ScrollDamage[0] = 100000;
        Do("touch Lighting " + name, "HeroAtack.LightningStrike", "wait 0.1");
        Assert.Equal("0", hp.text);
        Do("wait 2.1");
        Assert.Equal(4f, spawn.Enemysalive);
        Assert.False(enemy);
        var hero = Get<PlayerActions>();
        Assert.True(hero.EXP >= 5 || hero.Level > 1);
        int drops = Engine.Named("WoodDorp(Clone)").Count + Engine.Named("MetalDorp(Clone)").Count + Engine.Named("EssensDrop(Clone)").Count;
        Assert.True(drops >= 1);
    }

    [Fact]
    public void SpidersAndRatsGetTheTypeTheirOwnSpawnRolled()
    {
        Start();
        // The template fields are zeroed, so a type of 1 to 4 on each clone can only have been
        // rolled for that clone.
        var spawn = Get<EnemySpawn>();
        spawn.BigspiderAtack.BigSpiderTypes = 0;
        spawn.ratAtack.RatTypes = 0;
        spawn.bigRatAtack.BigRatTypes = 0;
        Engine.Call(spawn, "spawnSpider");
        Engine.Call(spawn, "spawnRat");
        Engine.Call(spawn, "spawnBigRat");
        Assert.InRange(One("Spider(Clone)").GetComponent<SpiderAtack>().BigSpiderTypes, 1, 4);
        Assert.InRange(One("Rat(Clone)").GetComponent<ratAtack>().RatTypes, 1, 4);
        Assert.InRange(One("BigRat(Clone)").GetComponent<BigRatAtack>().BigRatTypes, 1, 4);
    }

    [Fact]
    public void EveryEnemyAliveKeepsItsBodyFreeNotJustTheFirst()
    {
        Start();
        var spawn = Get<EnemySpawn>();
        // The second bat spawned must be free of kinematic mode too, not only the first.
        spawn.NeedFrom = new float[4];
        Engine.Call(spawn, "spawnBat");
        Engine.Call(spawn, "spawnBigBat");
        Do("wait 0.06");
        Assert.False(One("Bat(Clone)").GetComponent<Rigidbody>().isKinematic);
        Assert.False(One("BigBat(Clone)").GetComponent<Rigidbody>().isKinematic);
    }

    [Fact]
    public void MeleeStunsAndEveryFourthHitKicksAwayFromTheHero()
    {
        Start();
        var goblin = Goblin();
        var body = goblin.GetComponent<Rigidbody>();
        var animator = goblin.GetComponent<Animator>();
        // With Boxe0 and BoxCombo0 both touching the goblin, 0.3 seconds after a click Anim is 1
        // to 4 with an upward force of 3500, and 0.3 seconds on it is 5 to 8.
        Do("touch Boxe0 Goblin(Clone)", "touch BoxCombo0 Goblin(Clone)", "HeroAtack.ClickOnAtack", "wait 0.3");
        Assert.InRange(animator.GetInteger("Anim"), 1, 4);
        Assert.Equal(3500f, body.force.y);
        Do("wait 0.3");
        Assert.InRange(animator.GetInteger("Anim"), 5, 8);
        // Three more clicks 0.6 seconds apart make four hits, the fourth leaving a force of −2600
        // in x; the click after it leaves the HP text as it was.
        for (int i = 0; i < 3; i++) Do("HeroAtack.ClickOnAtack", "wait 0.6");
        Assert.Equal(-2600f, body.force.x);
        var hp = goblin.GetComponentInChildren<TextMesh>().text;
        Do("HeroAtack.ClickOnAtack", "wait 0.6");
        Assert.Equal(hp, goblin.GetComponentInChildren<TextMesh>().text);
    }

    [Fact]
    public void FireBreathBurnsForAWhile()
    {
        Start();
        var inventory = Get<Inventory>();
        // Item 13 in cell 0 with one fire breath use (ScrollUse[2]) costs 2 to 6 HP in the first
        // half second, and the flame sprite under Berning is off again 2 seconds later.
        inventory.InventoryCells[0] = 13;
        inventory.ScrollUse[2] = 1;
        var goblin = Goblin();
        var hp = goblin.GetComponentInChildren<TextMesh>();
        int before = int.Parse(hp.text);
        Do("touch FireBreth Goblin(Clone)", "HeroAtack.ClickOnAtack", "wait 0.5");
        var flame = goblin.GetComponentInChildren<Berning>().GetComponent<SpriteRenderer>();
        Assert.True(flame.enabled);
        Assert.InRange(int.Parse(hp.text), before - 6, before - 2);
        Do("wait 2");
        Assert.False(flame.enabled);
    }
}
