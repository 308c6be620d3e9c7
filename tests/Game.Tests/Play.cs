using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts a scene through the host, with a clean save, and plays it by the host's commands.</summary>
static class Play
{
    /// <summary>A fresh save with the tutorial done, then the keys given, then the scene's first frame.</summary>
    public static void Start(int scene = 0, params (string key, object value)[] saved)
    {
        Engine.Reset();
        Advertisement.Ready = false;
        PlayerPrefs.DeleteAll();
        PlayerPrefs.SetInt("TStage", 9);
        PlayerPrefs.SetInt("FirstVaveinGame", 0);
        foreach (var (key, value) in saved)
        {
            if (value is int number) PlayerPrefs.SetInt(key, number); else PlayerPrefs.SetFloat(key, (float)value);
        }
        Scenes.Register();
        Engine.Load(scene);
        Engine.Frame();
    }

    /// <summary>One of the host's typed commands; it must be understood.</summary>
    public static void Do(params string[] commands)
    {
        foreach (string command in commands) Assert.Null(Program.Command(command));
    }

    public static T Get<T>() where T : Component => Engine.Find<T>();

    public static GameObject One(string name) => Engine.Named(name)[0];

    public static Transform Hero => One("Hero").transform;

    /// <summary>A wave begun and one goblin spawned, made type 1: 160 hit points, kicked by every fourth hit.</summary>
    public static GameObject Goblin()
    {
        Do("Wave.OnMouseUpAsButton");
        var spawn = Get<EnemySpawn>();
        spawn.NeedFrom = new float[4];
        Engine.Call(spawn, "spawnGB");
        var goblin = One("Goblin(Clone)").GetComponent<gobinatack>();
        goblin.GoblinTypes = 1;
        goblin.Stat();
        Do("wait 0.02");
        return goblin.gameObject;
    }
}
