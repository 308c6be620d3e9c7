/*
 * Drives the tower jobs in scene 1 through the host's typed commands, then checks the state left
 * on components, transforms and PlayerPrefs. Each test starts from the clean save that Play.Start
 * builds, so tests share no state. At puts the hero on a station before its screen is opened.
 * Resources are set straight on Inventory.Resurs so that the test can read off each cost.
 */
using UnityEngine;
using Xunit;
using static Play;

/// <summary>The jobs inside the tower, scene 1, played through the host's commands.</summary>
public class TowerTests
{
    /// <summary>Scene 1 with the hero standing at the named station.</summary>
    static void At(string station, params (string key, object value)[] saved)
    {
        // The saved pairs are written after the clean save and before the scene loads, so the
        // scene starts with them.
        Start(1, saved);
        // The wait lets the touch register before the caller reads the station flags or the action
        // icon.
        Do("touch Hero " + station, "wait 0.04");
    }

    [Fact]
    public void TheDoorLeadsIntoTheTowerBetweenWavesAndOutAgain()
    {
        Start();
        // Giving 50 metal first lets the check after entering show that the door takes none.
        Get<Inventory>().Resurs[1] = 50;
        Do("touch Hero Tower", "wait 0.02");
        Assert.Same(Get<HeroAtack>().ButtonImages[7], Get<HeroAtack>().Act.sprite);
        // Clicking the action while the door icon is shown swaps LevelZone for TowerZone and
        // clears NearDoor.
        Do("HeroAtack.ClickOnAtack", "wait 0.02");
        Assert.Single(Engine.Named("TowerZone"));
        Assert.Empty(Engine.Named("LevelZone"));
        Assert.False(Get<PlGO>().NearDoor);
        Do("wait 0.04");
        Assert.Equal(50, Get<Inventory>().Resurs[1]);
        Assert.True(Get<HeroAtack>().InTower);
        // Going out is slower than coming in: TowerZone is still there after 0.9 seconds and
        // LevelZone is back 0.2 seconds later.
        Do("touch Hero Tower", "wait 0.02", "HeroAtack.ClickOnAtack", "wait 0.9");
        Assert.Single(Engine.Named("TowerZone"));
        Do("wait 0.2");
        Assert.Single(Engine.Named("LevelZone"));
        Assert.False(Get<HeroAtack>().InTower);
    }

    [Fact]
    public void TheDoorStaysShutDuringAWave()
    {
        Start();
        // The wave starts before the door is clicked, so the click leaves the hero in LevelZone.
        Do("Wave.OnMouseUpAsButton", "touch Hero Tower", "wait 0.02", "HeroAtack.ClickOnAtack", "wait 0.1");
        Assert.Single(Engine.Named("LevelZone"));
        Assert.True(Get<PlGO>().NearDoor);
        // Leaving the trigger is what clears NearDoor; the refused click does not.
        Do("leave Hero Tower", "wait 0.02");
        Assert.False(Get<PlGO>().NearDoor);
    }

    [Fact]
    public void FastTravelAndTheFloorDoorsMoveBetweenFloors()
    {
        Start(1);
        var hero = Get<PlayerActions>();
        // Each call toggles the panel: the button goes from -2000 to 30 on x, and OpenStage flips
        // from -1 to 1 on x.
        Do("PlayerActions.OpenCloseFastTrevel");
        Assert.Equal(30f, hero.StagesButton.localPosition.x);
        Assert.Equal(1f, hero.OpenStage.localScale.x);
        Do("PlayerActions.OpenCloseFastTrevel");
        Assert.Equal(-2000f, hero.StagesButton.localPosition.x);
        Assert.Equal(-1f, hero.OpenStage.localScale.x);
        Do("PlayerActions.Floar3", "wait 0.02");
        // The floor buttons set the hero's position and floar. Floor 3 is (-105, 208), floor 2 is
        // (105, 88) and floor 1 is (105, -32).
        Assert.Equal(new Vector3(-105, 208, 0), Hero.localPosition);
        Assert.Equal(3f, hero.floar);
        Do("PlayerActions.Floar2", "wait 0.02");
        Assert.Equal(new Vector3(105, 88, 0), Hero.localPosition);
        // DoorUp from floor 2 lands on the floor 3 position, and DoorDown takes the hero back.
        // This shows the door action depends on which door trigger is touched.
        Do("touch Hero DoorUp", "wait 0.02", "PlayerActions.DoorInTower", "leave Hero DoorUp", "wait 0.02");
        Assert.Equal(new Vector3(-105, 208, 0), Hero.localPosition);
        Do("touch Hero DoorDown", "wait 0.02", "PlayerActions.DoorInTower", "wait 0.02");
        Assert.Equal(new Vector3(105, 88, 0), Hero.localPosition);
        // No wait follows, so Floar1 must move the hero within the command itself.
        Do("PlayerActions.Floar1");
        Assert.Equal(new Vector3(105, -32, 0), Hero.localPosition);
    }

    [Fact]
    public void AStationSetsItsFlagAndTheActionIcon()
    {
        // The order of the stations matches both the icon offset and the order of the flags that
        // are checked below.
        string[] stations = { "BlackSmith", "Carpenter", "Mage", "Arsenal", "Dummy" };
        for (int i = 0; i < stations.Length; i++)
        {
            At(stations[i]);
            var atack = Get<HeroAtack>();
            // A station's icon sits at its index plus 2. Carpenter, at index 1, shows
            // ButtonImages[3].
            Assert.Same(atack.ButtonImages[i + 2], atack.Act.sprite);
            var hero = Get<PlayerActions>();
            // IndexOf returns the first true flag, so this checks that station i is set and the
            // flags before it are not.
            Assert.Equal(i, System.Array.IndexOf(new[] { hero.Smith, hero.Carpenter, hero.Mage, hero.Arsenal, hero.Dummy }, true));
            Do("leave Hero " + stations[i], "wait 0.02");
            // Leaving any station puts the icon back to ButtonImages[0].
            Assert.Same(atack.ButtonImages[0], atack.Act.sprite);
        }
    }

    [Fact]
    public void TheSmithForgesAndUpgradesWeaponsForMetal()
    {
        At("BlackSmith");
        var smith = Get<Smith>();
        Do("Smith.Forge");
        Assert.Equal(Vector3.zero, smith.SmithScreen.localPosition);
        Do("Smith.Page3");
        Assert.Equal(4000f, smith.SmithScreen.localPosition.x);
        Do("Smith.Forge");
        // Forge works as a toggle, so the second call closes the screen by moving it to y 2000.
        Assert.Equal(2000f, smith.SmithScreen.localPosition.y);

        var inventory = Get<Inventory>();
        // On a clean save with no metal, both commands change nothing.
        Do("Forge.ForgeAxe", "Forge.UpG1");
        Assert.Equal(0f, Get<Forge>().Forged[1]);
        Assert.Equal(1, inventory.ItemsLevel[0]);
        // 115 metal covers the axe (80, which leaves 35) and then upgrade 1 (35, which leaves 0).
        inventory.Resurs[1] = 115;
        Do("Forge.ForgeAxe");
        Assert.Equal(1f, Get<Forge>().Forged[1]);
        Assert.Equal(2f, inventory.InventoryCells[1]);
        Assert.Equal(35, inventory.Resurs[1]);
        Assert.Equal(1f, PlayerPrefs.GetFloat("ForgeAxe"));
        Do("Forge.UpG1");
        Assert.Equal(2, inventory.ItemsLevel[0]);
        Assert.Equal(0, inventory.Resurs[1]);
        // One upgrade adds one point to exactly one of the four weapon stats, so the sum is 1.
        Assert.Equal(1, inventory.SpeedWeaponUpgrade[0] + inventory.DamageWeaponUpgrade[0] + inventory.PunchWeaponUpgrade[0] + inventory.StaminWeaponUpgrade[0]);
    }

    [Fact]
    public void TheMageBrewsWritesRefillsAndUpgradesForEssence()
    {
        // UpUse0 is saved as 2, and the upgrade check below counts on that.
        At("Mage", ("UpUse0", 2), ("UpUse4", 1));
        var mage = Get<Mage>();
        Do("Mage.Brew", "Mage.NextPage");
        Assert.Equal(2000f, mage.MageScreen.localPosition.x);
        Do("Mage.Brew");
        Assert.Equal(2000f, mage.MageScreen.localPosition.y);

        var inventory = Get<Inventory>();
        var brew = Get<Brew>();
        // With no essence, none of the three commands brews, writes or upgrades anything.
        Do("Brew.PoSpeed", "Brew.Sc0", "Brew.UpgRead0");
        Assert.Equal(new int[4], brew.PotionBrewed);
        Assert.Equal(new int[4], brew.ScrollWrited);
        Assert.Equal(1, inventory.ItemsLevel[6]);
        // From 200 essence, the potion and the scroll together cost 160, the refill costs 10 and
        // the upgrade costs 30, ending at 0.
        inventory.Resurs[2] = 200;
        Do("Brew.PoSpeed");
        Assert.Equal(1, brew.PotionBrewed[0]);
        Assert.Equal(7f, inventory.InventoryCells[1]);
        Assert.Equal(3, inventory.PotionUse[0]);
        Do("Brew.Sc0");
        Assert.Equal(1, brew.ScrollWrited[0]);
        Assert.Equal(11f, inventory.InventoryCells[2]);
        Assert.Equal(40, inventory.Resurs[2]);
        Assert.Equal(2, inventory.ScrollUse[0]);
        Assert.Equal(2, PlayerPrefs.GetInt("ScrollUse0"));
        // The scroll is still full at 2 uses, so the refill takes no essence.
        Do("Brew.RefScroll0");
        Assert.Equal(40, inventory.Resurs[2]);
        inventory.ScrollUse[0] = 0;
        Do("Brew.RefScroll0");
        Assert.Equal(2, inventory.ScrollUse[0]);
        Assert.Equal(30, inventory.Resurs[2]);
        Do("Brew.UpgRead0");
        Assert.Equal(2, inventory.ItemsLevel[6]);
        // The saved UpUse0 of 2 plus the one point from this upgrade gives 3.
        Assert.Equal(3, inventory.UpBonus[0] + inventory.UpDur[0] + inventory.UpUse[0]);
        Assert.Equal(0, inventory.Resurs[2]);
    }

    [Fact]
    public void TheCarpenterBuildsRepairsAndUpgradesBarricadesForWood()
    {
        At("Carpenter");
        var carpenter = Get<Carpenter>();
        Do("Carpenter.Open");
        Assert.Equal(Vector3.zero, carpenter.CarpenterScreen.localPosition);
        Do("Carpenter.Open");
        Assert.Equal(2000f, carpenter.CarpenterScreen.localPosition.y);

        var inventory = Get<Inventory>();
        var builder = Get<Builder>();
        var bild = Get<BildStockabe>();
        // With no wood, building and upgrading do nothing.
        Do("Builder.Build1", "Builder.Upgrade1");
        Assert.Equal(0, builder.Locks[0]);
        Assert.Equal(0, bild.HPBonus[0]);
        inventory.Resurs[0] = 200;
        // Build1 costs 80 wood (200 to 120). It sets the first two barricades to 240 HP, saves
        // Lock0 and swaps LockGO[0] for LockGO[4].
        Do("Builder.Build1", "wait 0.02");
        Assert.Equal(new[] { 240, 240, 0, 0 }, bild.HP);
        Assert.Equal(1, PlayerPrefs.GetInt("Lock0"));
        Assert.True(builder.LockGO[4].activeSelf);
        Assert.False(builder.LockGO[0].activeSelf);
        Assert.Equal(120, inventory.Resurs[0]);
        // At full HP, repairing costs no wood.
        Do("Builder.Repair1");
        Assert.Equal(120, inventory.Resurs[0]);
        Assert.Equal(240, bild.HP[0]);
        bild.HP[0] = 10;
        bild.HP[1] = 30;
        // Repair raises both barricades to 50: 40 HP and 20 HP for 7 wood.
        Do("Builder.Repair1");
        Assert.Equal(113, inventory.Resurs[0]);
        Assert.Equal(new[] { 50, 50, 0, 0 }, bild.HP);
        // The upgrade costs 40 wood (113 to 73). It gives an 80 bonus and a max of 130, and shows
        // "+80".
        Do("Builder.Upgrade1", "wait 0.02");
        Assert.Equal(80, bild.HPBonus[0]);
        Assert.Equal(130, bild.MAXHP[0]);
        Assert.Equal(73, inventory.Resurs[0]);
        Assert.Equal("+80", builder.BonusT[0].text);
        // 5 wood is too little, so the repair takes nothing.
        inventory.Resurs[0] = 5;
        Do("Builder.Repair1");
        Assert.Equal(5, inventory.Resurs[0]);
    }

    [Fact]
    public void TheArsenalEquipsWhatHasBeenMadeAndLocksTheRest()
    {
        // A saved ForgeAxe of 1 counts as a forged axe, so only the axe's lock overlay starts
        // hidden.
        At("Arsenal", ("ForgeAxe", 1f));
        var arsenal = Get<Arsenal>();
        Do("Arsenal.OpenArsenal", "Arsenal.NextPadge");
        Assert.Equal(2500f, arsenal.ArsenalScreen.localPosition.x);
        Do("Arsenal.Padge1");
        Assert.Equal(0f, arsenal.ArsenalScreen.localPosition.x);
        Assert.False(arsenal.LecksOnItems[1].activeSelf);
        Assert.True(arsenal.LecksOnItems[2].activeSelf);
        Assert.True(arsenal.LecksOnItems[0].activeSelf);
        var inventory = Get<Inventory>();
        // The spear, cell value 1, stays equipped.
        Do("Arsenal.EquipSpear");
        Assert.Equal(1f, inventory.InventoryCells[0]);
        // Equipping the axe sets cell 0 to 2, shows overlay 1 and hides overlay 0.
        Do("Arsenal.EquipAxe", "wait 0.04");
        Assert.Equal(2f, inventory.InventoryCells[0]);
        Assert.True(arsenal.LecksOnItems[1].activeSelf);
        Assert.False(arsenal.LecksOnItems[0].activeSelf);
        // OpenArsenal toggles the screen shut by moving it to y 2000.
        Do("Arsenal.OpenArsenal");
        Assert.Equal(2000f, arsenal.ArsenalScreen.localPosition.y);
    }

    [Fact]
    public void TheDummySpendsLevelPointsOnBonuses()
    {
        // The saved single level point shows as 2 once the screen opens.
        At("Dummy", ("LevelPoint", 1f));
        var dummy = Get<Dummy>();
        var hero = Get<PlayerActions>();
        Do("Dummy.ImprovmentScreen");
        Assert.True(dummy.ImproveScreen.activeSelf);
        Assert.Equal(2f, hero.LevelPoint);
        // Three presses against two points end at 0 points and a 1.2 speed bonus, which is also
        // saved as BonusSpeed. The first pip turns green and the sixth stays white.
        Do("Dummy.ImproveSpeed", "Dummy.ImproveSpeed", "Dummy.ImproveSpeed", "wait 0.02");
        Assert.Equal(1.2f, hero.Bonus[0], 4);
        Assert.Equal(0f, hero.LevelPoint);
        Assert.Equal(1.2f, PlayerPrefs.GetFloat("BonusSpeed"), 4);
        Assert.Equal(new Color(0.5f, 1f, 0.5f), dummy.Speed[0].color);
        Assert.Equal(new Color(1, 1, 1), dummy.Speed[5].color);
        Do("Dummy.ImprovmentScreen");
        Assert.False(dummy.ImproveScreen.activeSelf);
    }
}
