using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Builds the game's two scenes from the real scripts, as the scene files did: "Def" (index 0),
/// outside, and "TowerInside" (index 1). Art and sound are blank placeholders.
/// </summary>
public static class Scenes
{
    /// <summary>The enemy templates, in the order EnemySpawn's spawn methods use them.</summary>
    public static readonly (string name, Type script)[] Enemies =
    {
        ("Goblin", typeof(gobinatack)), ("Orc", typeof(OrcAtack)), ("LittleSpider", typeof(litlSpiderAtack)),
        ("Spider", typeof(SpiderAtack)), ("Bat", typeof(BatAtack)), ("BigBat", typeof(BigBatAtack)),
        ("Fly", typeof(FlyAttack)), ("BigFly", typeof(BigFlyAtack)), ("Wolf", typeof(WolfAtack)),
        ("WerWolf", typeof(WerWolfAtack)), ("Rat", typeof(ratAtack)), ("BigRat", typeof(BigRatAtack)),
        ("Bag", typeof(BagAtack)), ("BigBag", typeof(BigBagAtack)), ("Garpy", typeof(GarpyAtack)),
        ("BigGarpy", typeof(BigGarpyAtack)),
    };

    /// <summary>Arrays the scripts index further than their own initial length.</summary>
    static readonly Dictionary<string, int> Lengths = new Dictionary<string, int>
    {
        { "HeroAtack.ButtonImages", 8 }, { "Inventory.NumberUse", 9 }, { "Inventory.ImageItems", 15 },
    };

    /// <summary>
    /// Holds the objects of the scene being built. Wire and Placeholder look things up only here,
    /// so every scene object must come through Make.
    /// </summary>
    static List<GameObject> built;

    public static void Register()
    {
        Engine.Scenes.Clear();
        // The list position is the scene index, so Engine.Load(0) builds Def.
        Engine.Scenes.Add(("Def", () => Build(false)));
        Engine.Scenes.Add(("TowerInside", () => Build(true)));
    }

    static GameObject Make(string name, Transform parent, params Type[] types)
    {
        var go = new GameObject(name, types);
        go.transform.SetParent(parent);
        built.Add(go);
        return go;
    }

    static BoxCollider Box(string name, Transform parent, bool on, params Type[] types)
    {
        var go = Make(name, parent, types);
        var collider = go.AddComponent<BoxCollider>();
        collider.enabled = on;
        return collider;
    }

    static void Build(bool inTower)
    {
        // Reset on each build, so no field is ever wired to an object of an earlier scene.
        built = new List<GameObject>();
        var hero = Make("Hero", null, typeof(BoxCollider), typeof(Rigidbody), typeof(Animator), typeof(AudioSource),
            typeof(PlayerActions), typeof(HeroAtack), typeof(PlGO));
        hero.transform.localPosition = new Vector3(0, -32, 0);
        var atack = hero.GetComponent<HeroAtack>();
        atack.HeroAnim = hero.GetComponent<Animator>();
        atack.HeroTR = hero.transform;
        hero.GetComponent<PlayerActions>().TR = hero.transform;
        for (int i = 0; i < 4; i++)
        {
            // Box, ComboBox, ScrollsBox and Scrolls must already hold four slots from HeroAtack's
            // own initializers, because Wire runs only after this.
            atack.Box[i] = Box("Boxe" + i, hero.transform, false);
            atack.ComboBox[i] = Box("BoxCombo" + i, hero.transform, false);
        }
        atack.Shoot1 = Box("ShootBox", hero.transform, false);
        atack.Shoot2 = Box("ShootBox2", hero.transform, false);
        atack.Shoot3 = Box("ShootBox3", hero.transform, false);
        Box("PILESOS", hero.transform, true);
        string[] spells = { "Lighting", "Meteor", "FireBreth", "Wawe" };
        for (int i = 0; i < 4; i++)
        {
            // Spell boxes have no parent, so their positions are world positions.
            atack.ScrollsBox[i] = Box(spells[i], null, false, typeof(Animator), typeof(Rigidbody));
            atack.Scrolls[i] = atack.ScrollsBox[i].GetComponent<Animator>();
        }
        // ScrollsBox follows the spells order: 0 Lighting, 1 Meteor, 3 Wawe.
        atack.Lightning = atack.ScrollsBox[0].transform;
        atack.MeteorTR = atack.ScrollsBox[1].transform;
        atack.MeteorTR.position = new Vector3(0, 180, 290);
        atack.Wawetr = atack.ScrollsBox[3].transform;
        atack.Wawetr.localPosition = new Vector3(0, -21, -0.8f);

        Make("Inventory", null, typeof(Inventory));
        Make("EnemySpawn", null, typeof(EnemySpawn));
        Make("Tutorial", null, typeof(Tutorial));
        Make("RunLeft", null, typeof(RectTransform), typeof(RunLeft));
        Make("RunRight", null, typeof(RectTransform), typeof(RunRight));
        Make("Jump", null, typeof(RectTransform), typeof(Jump));
        Make("ActButton", null, typeof(RectTransform), typeof(ButtonsScript)).GetComponent<ButtonsScript>().volume = 1;
        var camera = Make("Main Camera", null, typeof(Camera));
        camera.transform.localPosition = new Vector3(0, 0, -10);
        if (inTower) camera.AddComponent<SmoothCameraInTower>().target = hero.transform;
        else camera.AddComponent<SmoothCamera>().target = hero.transform;
        hero.GetComponent<PlGO>().Door = Box("Tower", null, true);
        var templates = new List<GameObject>();
        // Inside, the hero begins touching TowerZone. Only the outside fills templates.
        if (inTower) Engine.Touch(hero, BuildTower()); else BuildOutside(templates);

        foreach (GameObject go in built.ToArray())
        {
            foreach (Component c in go.GetComponents<MonoBehaviour>())
            {
                // Wiring runs after every object exists, so a field can find a script built later
                // in this method. Engine components are left as they are.
                if (c.GetType().Assembly == typeof(HeroAtack).Assembly) Wire(c);
            }
        }
        // Must follow Wire, since Interupl is only a placeholder clip after wiring.
        hero.GetComponent<AudioSource>().clip = hero.GetComponent<PlayerActions>().Interupl;
        // Runs after wiring, so each template already has its fields filled when it is handed
        // over.
        foreach (GameObject template in templates) Engine.Template(template);
    }

    static void BuildOutside(List<GameObject> templates)
    {
        Make("Wave", null, typeof(BoxCollider), typeof(Wave));
        Make("WaveText", null, typeof(RectTransform), typeof(UnityEngine.UI.Text), typeof(WaveText));
        Make("Fortress", null, typeof(Tower));
        var bild = Make("BildStockabe", null, typeof(BildStockabe)).GetComponent<BildStockabe>();
        string[] barricades = { "Cube1", "Cube2", "TowWWER", "TowWWER2" };
        var colliders = new BoxCollider[4];
        for (int i = 0; i < 4; i++)
        {
            // This order sets the barricade indices: Cube1 0, Cube2 1, TowWWER 2, TowWWER2 3.
            colliders[i] = Box(barricades[i], bild.transform, true, typeof(Animator));
            bild.Bildings[i] = colliders[i].GetComponent<Animator>();
        }
        bild.wall = colliders[0];
        bild.wall2 = colliders[1];
        bild.Tower1 = colliders[2];
        bild.Towr2 = colliders[3];
        Box("LevelZone", null, true);
        string[] drops = { "WoodDorp", "MetalDorp", "EssensDrop" };
        Type[] dropScripts = { typeof(Resurce0), typeof(Resurce1), typeof(Resurce2) };
        var resurss = new GameObject[3];
        for (int i = 0; i < 3; i++)
        {
            // The three drops become templates and are shared, through Resurss, by every enemy.
            resurss[i] = Box(drops[i], null, true, typeof(Rigidbody), dropScripts[i]).gameObject;
            templates.Add(resurss[i]);
        }
        // EnemySpawn was made in Build before this call; moving that line after BuildOutside would
        // leave this null.
        var spawn = Engine.Find<EnemySpawn>();
        for (int i = 0; i < Enemies.Length; i++)
        {
            var enemy = Box(Enemies[i].name, null, true, typeof(Rigidbody), typeof(Animator), typeof(SpriteRenderer), Enemies[i].script).gameObject;
            var hp = Make("HP", enemy.transform, typeof(RectTransform), typeof(TextMesh));
            Make("Berning", enemy.transform, typeof(SpriteRenderer), typeof(Berning));
            Make("Stan", enemy.transform, typeof(SpriteRenderer), typeof(Stan));
            // Relies on the enemy script being the first MonoBehaviour on the object.
            var script = enemy.GetComponent<MonoBehaviour>();
            // Every enemy script needs public fields named Resurss and HP. Clone gives each enemy
            // its own array holding the same three templates.
            script.GetType().GetField("Resurss").SetValue(script, resurss.Clone());
            script.GetType().GetField("HP").SetValue(script, hp.transform);
            // Enemys must already have sixteen slots, one per entry of Enemies.
            spawn.Enemys[i] = enemy;
            templates.Add(enemy);
        }
    }

    /// <summary>The inside's stations and doors; returns TowerZone, where the hero starts.</summary>
    static GameObject BuildTower()
    {
        var towerZone = Box("TowerZone", null, true).gameObject;
        Box("BlackSmith", null, true, typeof(Smith), typeof(Forge));
        Box("Carpenter", null, true, typeof(Carpenter), typeof(Builder));
        Make("BildStockabe", null, typeof(BildStockabe));
        Box("Mage", null, true, typeof(Mage), typeof(Brew));
        Box("Arsenal", null, true, typeof(Arsenal));
        Box("Dummy", null, true, typeof(Dummy));
        Box("DoorUp", null, true).gameObject.tag = "Doors";
        Box("DoorDown", null, true).gameObject.tag = "doorsLeft";
        return towerZone;
    }

    /// <summary>
    /// Sets every public field the scene left empty: a script of the scene by its type, an object
    /// of the scene by the field's name, or else a blank placeholder named after the field.
    /// </summary>
    static void Wire(Component script)
    {
        foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
        {
            object value = field.GetValue(script);
            if (field.FieldType.IsArray)
            {
                var array = (Array)value;
                Type element = field.FieldType.GetElementType();
                // A listed array is copied to the front of a longer one, and the new slots are
                // filled below. For example, Inventory.NumberUse grows to 9.
                if (Lengths.TryGetValue(script.GetType().Name + "." + field.Name, out int length))
                {
                    var longer = Array.CreateInstance(element, length);
                    array.CopyTo(longer, 0);
                    array = longer;
                }
                for (int i = 0; i < array.Length; i++)
                {
                    // Elements are named after the field and their index, for example
                    // ButtonImages5.
                    if (array.GetValue(i) == null) array.SetValue(Placeholder(element, field.Name + i, script), i);
                }
                field.SetValue(script, array);
            }
            else if (value == null)
            {
                field.SetValue(script, Placeholder(field.FieldType, field.Name, script));
            }
        }
    }

    static object Placeholder(Type type, string name, Component owner)
    {
        if (type == typeof(string)) return "";
        if (type == typeof(Sprite) || type == typeof(AudioClip))
        {
            var blank = (UnityEngine.Object)Activator.CreateInstance(type);
            blank.name = name;
            return blank;
        }
        // A game script resolves to the first built object that carries it, or to null. It never
        // gets a new object.
        if (type.Assembly == typeof(HeroAtack).Assembly)
        {
            foreach (GameObject go in built)
            {
                if (go.GetComponent(type) != null) return go.GetComponent(type);
            }
            return null;
        }
        // Any other type, value or reference, is left unset.
        if (type != typeof(GameObject) && !typeof(Component).IsAssignableFrom(type)) return null;
        GameObject named = built.Find(o => o.name == name && (type == typeof(GameObject) || o.GetComponent(type) != null));
        if (named == null)
        {
            // A Transform comes with every object, so no extra component is needed.
            bool plain = type == typeof(GameObject) || typeof(Transform).IsAssignableFrom(type);
            named = plain ? new GameObject(name, typeof(RectTransform)) : new GameObject(name, typeof(RectTransform), type);
            // Placeholders hang under their owner and are not added to built, so no later lookup
            // finds them; each field gets its own.
            named.transform.SetParent(owner.transform);
        }
        return type == typeof(GameObject) ? named : named.GetComponent(type);
    }
}
