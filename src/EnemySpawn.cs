/*
 * Spawns enemies in four independent lanes during a wave, each lane driven by its own countdown,
 * counters, squad turn and z offset held in parallel arrays indexed 0 to 3. Update runs only while
 * GS is Wave and the total spawned differs from EnemysNeed. Each lane ticks its Spawntime down
 * and, on reaching zero, calls one spawn method chosen by SquadTurn and by whether its SpawnedFrom
 * is a multiple of three. Each spawn method rolls a type on the matching attack component,
 * instantiates a prefab from Enemys, resets the lane's timer and advances its counters; the
 * big-enemy methods flip SquadTurn between 1 and 2.
 */
using UnityEngine;

public class EnemySpawn: MonoBehaviour 
{
    public PlayerActions playerActions;


    // enemys
    public GameObject[] Enemys = new GameObject[16];

    // player left and right
    public float[] SpawnZ = {1, 1, 1, 1 };

    // first enemy type and second enemy type; same for B and L on different fods 
    private float[] Spawntime = {2f, 2f, 2.5f, 2.5f};

    // enemy waves
    public float[] NeedFrom = { 4, 4, 4, 4 };
    /// <summary>
    /// Lane 0 spawns goblins, orcs, wolves and werwolves, lane 1 spiders and rats, lane 2 bats and
    /// bags, and lane 3 flies and garpies. SpawnedFrom starts at 1 and rises by one per spawn, and
    /// a lane stops once it reaches NeedFrom. The default of 4 therefore gives three spawns per
    /// lane.
    /// </summary>
    public float[] SpawnedFrom = { 1, 1, 1, 1 };
    /// <summary>
    /// Holds the type roll; each spawn method reads it only within the call that wrote it.
    /// </summary>
    private float[] chanes = new float[4];
    // enemy squads
    private float[] SquadTurn = {1f, 1f, 1f, 1f};

    // Gobin spawn 
    public gobinatack gobinatack;

    public OrcAtack orcAtack;

    public WerWolfAtack werWolfAtack;
    public WolfAtack wolfAtack;

    public SpiderAtack BigspiderAtack;
    public litlSpiderAtack spiderAtack;

    public BatAtack batAtack;
    public BigBatAtack bigBatAtack;

    public FlyAttack flyAttack;
    public BigFlyAtack bigFlyAtack;


    public BigGarpyAtack bigGarpyAtack;
    public GarpyAtack garpyAtack;


    public BigRatAtack bigRatAtack;
    public ratAtack ratAtack;


    public BagAtack bagAtack;
    public BigBagAtack bigBagAtack;

    public float Enemysalive;
    public float EnemysNeed;
    /// <summary>
    /// Starts at 1, and every spawn method adds one. Update halts all four lanes once this equals
    /// EnemysNeed.
    /// </summary>
    public float EnemysSpawned = 1;

    /// <summary>
    /// Starts as Interruption, so nothing spawns until GS is set to Wave. Leaving Wave partway
    /// through freezes every lane's timer where it stands.
    /// </summary>
    public GameStates GS = GameStates.Interruption;
    public enum GameStates
    {
        Wave,
        Interruption
    }
    void Update () 
    {
        // wave
        if (EnemysNeed != EnemysSpawned && GS == GameStates.Wave) 
        {

            // Lane 0 is active while SpawnedFrom[0] is below NeedFrom[0]. The three blocks after
            // it repeat this with their own index, so each lane keeps its own pace and stops on
            // its own.
            if (NeedFrom[0] != SpawnedFrom[0] && NeedFrom[0] > SpawnedFrom[0]) 
            {
                // reload 
                if (Spawntime[0] > 0) 
                {
                    // The countdown stops at or below zero, where the spawn check below passes.
                    Spawntime[0] -= Time.deltaTime;
                }

                // Gobin or Orc 
                if (Spawntime[0] <= 0 && GS == GameStates.Wave)
                {
                    // Gobin squad
                    if (SquadTurn[0] == 1)
                    {
                        // gobin wave
                        if (SpawnedFrom[0] % 3 != 0) 
                        {
                            // With SpawnedFrom starting at 1, lane 0 goes: 1 and 2 goblins, 3 orc
                            // (turn becomes 2), 4 and 5 wolves, 6 werwolf (turn back to 1), then 7
                            // and 8 goblins.
                            spawnGB();
                        }

                        // orc wave 1/3 on 4
                        else 
                        {
                            spawnOrc();
                        }
                    }

                    // Wolf or WerWolfWave
                    if (Spawntime[0] <= 0 && GS == GameStates.Wave && SquadTurn[0] == 2) 
                    {
                        // WolfWave
                        if (SpawnedFrom[0] % 3 != 0) 
                        {
                            // The test above repeats Spawntime[0] <= 0 because a spawn in the
                            // squad-1 branch has already reset the timer. Without it, spawnOrc's
                            // switch to turn 2 would let a wolf spawn in the same frame.
                            spawnWolf();
                        }

                        // WerWolfWave 1/3 on 4
                        else 
                        {
                            spawnWerWolf();
                        }
                    }
                }
            }


            // Lane 1 runs the same three-step cycle with little spiders, spiders, rats and big
            // rats.
            if (NeedFrom[1] != SpawnedFrom[1] && NeedFrom[1] > SpawnedFrom[1]) 
            {
                // reload 
                if (Spawntime[1] > 0) 
                {
                    Spawntime[1] -= Time.deltaTime;
                }

                // Spider or bigSpider spawn 
                if (Spawntime[1] <= 0 && GS == GameStates.Wave) 
                {

                    // spider squad
                    if (SquadTurn[1] == 1) 
                    {
                        // litl spider wave 
                        if (SpawnedFrom[1] % 3 != 0) 
                        {
                            spawnLitSpider();
                        }

                        // Spider wave 
                        else 
                        {
                            spawnSpider();
                        }
                    }

                    //Rat or BigRat spawned 
                    if(Spawntime[1] <= 0 && GS == GameStates.Wave && SquadTurn[1] == 2) 
                    {
                        // Rat wave 
                        if (SpawnedFrom[1] % 3 != 0) 
                        {
                            spawnRat();
                        }
                        // BigRat wave
                        else 
                        {
                            spawnBigRat();
                        }
                    }   
                }
            }




            // Lane 2 cycles bats, big bat, bags and big bag, all spawned at height 40.
            if (NeedFrom[2] != SpawnedFrom[2] && NeedFrom[2] > SpawnedFrom[2])
            {
                // reload 
                if (Spawntime[2] > 0) 
                {
                    Spawntime[2] -= Time.deltaTime;
                }

                // Bat and BigBat Spawned
                if (Spawntime[2] <= 0 && GS == GameStates.Wave) 
                {
                    // Bat squad 
                    if (SquadTurn[2] == 1) 
                    {
                        // Bat wave 
                        if (SpawnedFrom[2] % 3 != 0) 
                        {
                            spawnBat();
                        }
                        // BigBat wave 
                        else 
                        {
                            spawnBigBat();
                        }
                    }
                    // bag
                    if(Spawntime[2] <= 0 && GS == GameStates.Wave && SquadTurn[2] == 2) 
                    {
                        // Bag wave 
                        if(SpawnedFrom[2] % 3 != 0) 
                        {
                            spawnBag();
                        }

                        // BigBag wave
                        else 
                        {
                            spawnBigBag();
                        }
                    }
                }
            }





            // Lane 3 cycles flies, big fly, garpies and big garpy, also at height 40.
            if (NeedFrom[3] != SpawnedFrom[3] && NeedFrom[3] > SpawnedFrom[3])
            {
                // reload 
                if (Spawntime[3] > 0) 
                {
                    Spawntime[3] -= Time.deltaTime;
                }

                // Fly or BigFly spawned
                if (Spawntime[3] <= 0 && GS == GameStates.Wave) 
                {
                    // Fly squad
                    if (SquadTurn[3] == 1) 
                    {
                        // Fly wave
                        if (SpawnedFrom[3] % 3 != 0) 
                        { 
                            spawnFly();
                        }

                        // BigFly wave
                        else 
                        {
                            spawnBigFly();
                        }
                    }
                    // Garpy 
                    if(Spawntime[3] <= 0 && GS == GameStates.Wave && SquadTurn[3] == 2) 
                    {
                        // Garpy wave 
                        if(SpawnedFrom[3] % 3 != 0) 
                        {
                            spawnGarpy();
                        }

                        // BigGarpy wave
                        else 
                        {
                            spawnBigGarpy();
                        }
                    }
                }
            }  
        }
    }
    // logic
    void spawnGB () 
    {   
        // start stats 
        chanes[0] =  Random.Range(1, 100);
        // Random.Range with int bounds excludes the upper one, so the roll is 1 to 99. Of those
        // values, 49 give type 1, 20 give type 2, 20 give type 3 and 10 give type 4. Every spawn
        // method uses this split.
        if(chanes[0] < 50) {
            gobinatack.GoblinTypes = 1;
        }
        else if (chanes[0] < 70) {
            gobinatack.GoblinTypes = 2;
        }
        else if (chanes[0] < 90) {
            gobinatack.GoblinTypes = 3;
        }
        else {
            gobinatack.GoblinTypes = 4;
        }
        // The type is written to the referenced component before Instantiate, and only the goblin
        // path follows it with a Stat call.
        gobinatack.Stat();
        // Small enemies reload in 2 seconds (2.5 in lanes 2 and 3) and big ones in 6 (7), so every
        // big spawn leaves a longer gap before the next.
        Spawntime[0] = 2f;
        // Enemys slots follow this order: 0 goblin, 1 orc, 2 little spider, 3 spider, 4 bat, 5 big
        // bat, 6 fly, 7 big fly, 8 wolf, 9 werwolf, 10 rat, 11 big rat, 12 bag, 13 big bag, 14
        // garpy, 15 big garpy. The int range gives x of -580 or -579.
        Instantiate(Enemys[0], new Vector3(Random.Range(-580, -578), 0f, SpawnZ[0]), Quaternion.identity);
        // Nothing in this class resets SpawnZ, so each enemy in a lane sits 0.4 or 0.5 further
        // along z than the one before it.
        SpawnZ[0] += 0.4f;
        // Both counters must rise together: SpawnedFrom ends this lane, and EnemysSpawned ends the
        // whole wave.
        SpawnedFrom[0] +=1;
        EnemysSpawned +=1;
    }

    // Orc 
    void spawnOrc () 
    {
        chanes[0] =  Random.Range(1, 100);
        if(chanes[0] < 50) {
            orcAtack.OrcTypes = 1;
        }
        else if (chanes[0] < 70) {
            orcAtack.OrcTypes = 2;
        }
        else if (chanes[0] < 90) {
            orcAtack.OrcTypes = 3;
        }
        else {
            orcAtack.OrcTypes = 4;
        }
        // The orc's 6-second reload is the pause before the lane moves on to its wolf squad.
        Spawntime[0] = 6f;
        Instantiate(Enemys[1], new Vector3(Random.Range(-580, -578), 0f, SpawnZ[0]), Quaternion.identity);
        SpawnZ[0] += 0.5f;
        SpawnedFrom[0] +=1 ;
        EnemysSpawned +=1;
        // Ending the goblin squad with an orc hands the next lane 0 spawn to the wolf squad.
        SquadTurn[0] = 2;   
    }

    // Li. Spider
    void spawnLitSpider() 
    {
        chanes[1] =  Random.Range(1, 100);
        if(chanes[1] < 50) {
            spiderAtack.SpiderTypes = 1;
        }
        else if (chanes[1] < 70) {
            spiderAtack.SpiderTypes = 2;
        }
        else if (chanes[1] < 90) {
            spiderAtack.SpiderTypes = 3;
        }
        else {
            spiderAtack.SpiderTypes = 4;
        }
        Spawntime[1] = 2f;
        // Lanes 1 and 3 place enemies near x 540, on the far side from lanes 0 and 2 at about
        // -580.
        Instantiate(Enemys[2], new Vector3(Random.Range(540, 538), 0f, SpawnZ[1]), Quaternion.identity);
        SpawnZ[1] += 0.5f;
        SpawnedFrom[1] +=1;
        EnemysSpawned+=1;
    }


    // Spider 
    void spawnSpider() 
    {   
        chanes[1] =  Random.Range(1, 100);
        if(chanes[1] < 50) {
            BigspiderAtack.BigSpiderTypes = 1;
        }
        else if (chanes[1] < 70) {
            BigspiderAtack.BigSpiderTypes = 2;
        }
        else if (chanes[1] < 90) {
            BigspiderAtack.BigSpiderTypes = 3;
        }
        else {
            BigspiderAtack.BigSpiderTypes = 4;
        }
        // The spider closes the little-spider squad and waits 6 seconds before the rats begin.
        Spawntime[1] = 6f;
        Instantiate(Enemys[3], new Vector3(Random.Range(540, 538), 0f, SpawnZ[1]), Quaternion.identity);
        SpawnZ[1] += 0.5f;
        SpawnedFrom[1] +=1;
        EnemysSpawned+=1;

        // The next spawn in lane 1 is a rat.
        SquadTurn[1] = 2;
    }

    // Bat
    void spawnBat() 
    {
        chanes[2] =  Random.Range(1, 100);
        if(chanes[2] < 50) {
            batAtack.BatTypes = 1;
        }
        else if (chanes[2] < 70) {
            batAtack.BatTypes = 2;
        }
        else if (chanes[2] < 90) {
            batAtack.BatTypes = 3;
        }
        else {
            batAtack.BatTypes = 4;
        }
        Spawntime[2] = 2.5f;
        // Lanes 2 and 3 spawn at y 40 rather than at ground level 0.
        Instantiate(Enemys[4], new Vector3(Random.Range(-580, -578), 40f, SpawnZ[2]), Quaternion.identity);
        SpawnZ[2] += 0.4f;
        SpawnedFrom[2] += 1;
        EnemysSpawned += 1;
    }
    void spawnBigBat() 
    {
        chanes[2] =  Random.Range(1, 100);
        if(chanes[2] < 50) {
            bigBatAtack.BigBatTypes = 1;
        }
        else if (chanes[2] < 70) {
            bigBatAtack.BigBatTypes = 2;
        }
        else if (chanes[2] < 90) {
            bigBatAtack.BigBatTypes = 3;
        }
        else {
            bigBatAtack.BigBatTypes = 4;
        }
        // The big bat gets a 7-second reload, the longest along with the big fly, bag and garpy.
        Spawntime[2] = 7f;
        Instantiate(Enemys[5], new Vector3(Random.Range(-580, -578), 40f, SpawnZ[2]), Quaternion.identity);
        SpawnZ[2] += 0.4f;
        SpawnedFrom[2] +=1 ;
        EnemysSpawned +=1;
        // The next lane 2 spawn is a bag.
        SquadTurn[2] = 2;
    }

    // fly
    void spawnFly() 
    {
        chanes[3] =  Random.Range(1, 100);
        if(chanes[3] < 50) {
            flyAttack.FlyTypes = 1;
        }
        else if (chanes[3] < 70) {
            flyAttack.FlyTypes = 2;
        }
        else if (chanes[3] < 90) {
            flyAttack.FlyTypes = 3;
        }
        else {
            flyAttack.FlyTypes = 4;
        }
        Spawntime[3] = 2.5f;
        // A fly spawns on lane 3's first and second steps of each squad.
        Instantiate(Enemys[6], new Vector3(Random.Range(540, 538), 40f, SpawnZ[3]), Quaternion.identity);
        SpawnZ[3] += 0.4f;
        SpawnedFrom[3] +=1;
        EnemysSpawned += 1;
    }
    void spawnBigFly() 
    {
        chanes[1] =  Random.Range(1, 100);
        if(chanes[1] < 50) {
            bigFlyAtack.BigFlyTypes = 1;
        }
        else if (chanes[1] < 70) {
            bigFlyAtack.BigFlyTypes = 2;
        }
        else if (chanes[1] < 90) {
            bigFlyAtack.BigFlyTypes = 3;
        }
        else {
            bigFlyAtack.BigFlyTypes = 4;
        }
        Spawntime[3] = 7f;
        Instantiate(Enemys[7], new Vector3(Random.Range(540, 538), 40f, SpawnZ[3]), Quaternion.identity);
        SpawnZ[3] += 0.4f;
        SpawnedFrom[3] += 1;
        EnemysSpawned += 1;

        // The big fly hands lane 3 over to the garpy squad.
        SquadTurn[3] = 2;

    }   


    // Wolf
    void spawnWolf () 
    {
        chanes[0] =  Random.Range(1, 100);
        if(chanes[0] < 50) {
            wolfAtack.WolfTypes = 1;
        }
        else if (chanes[0] < 70) {
            wolfAtack.WolfTypes = 2;
        }
        else if (chanes[0] < 90) {
            wolfAtack.WolfTypes = 3;
        }
        else {
            wolfAtack.WolfTypes = 4;
        }
        // Wolves reload in 2.5 seconds, half a second slower than the goblins they alternate with.
        Spawntime[0] = 2.5f;
        Instantiate(Enemys[8], new Vector3(Random.Range(-580, -578), 0f, SpawnZ[0]), Quaternion.identity);
        SpawnZ[0] += 0.5f;
        SpawnedFrom[0] +=1;
        EnemysSpawned +=1;
    }
    void spawnWerWolf () 
    {
        chanes[0] =  Random.Range(1, 100);
        if(chanes[0] < 50) {
            werWolfAtack.WerWolfTypes = 1;
        }
        else if (chanes[0] < 70) {
            werWolfAtack.WerWolfTypes = 2;
        }
        else if (chanes[0] < 90) {
            werWolfAtack.WerWolfTypes = 3;
        }
        else {
            werWolfAtack.WerWolfTypes = 4;
        }
        Spawntime[0] = 6f;
        // The werwolf uses the same -580 edge and 0.5 z step as the rest of lane 0.
        Instantiate(Enemys[9], new Vector3(Random.Range(-580, -578), 0f, SpawnZ[0]), Quaternion.identity);
        SpawnZ[0] += 0.5f;
        SpawnedFrom[0] +=1 ;
        EnemysSpawned +=1;
        // The werwolf closes the second squad and sends lane 0 back to goblins.
        SquadTurn[0] = 1;    
    }


    // Rat
    void spawnRat() 
    {
        chanes[1] =  Random.Range(1, 100);
        if(chanes[1] < 50) {
            ratAtack.RatTypes = 1;
        }
        else if (chanes[1] < 70) {
            ratAtack.RatTypes = 2;
        }
        else if (chanes[1] < 90) {
            ratAtack.RatTypes = 3;
        }
        else {
            ratAtack.RatTypes = 4;
        }
        Spawntime[1] = 2f;
        // Rats keep lane 1's 2-second reload and 0.5 z step, the same as little spiders.
        Instantiate(Enemys[10], new Vector3(Random.Range(540, 538), 0, SpawnZ[1]), Quaternion.identity);
        SpawnZ[1] += 0.5f;
        SpawnedFrom[1] += 1;
        EnemysSpawned+=1;
    }
    void spawnBigRat() 
    {
        chanes[1] =  Random.Range(1, 100);
        if(chanes[1] < 50) {
            bigRatAtack.BigRatTypes = 1;
        }
        else if (chanes[1] < 70) {
            bigRatAtack.BigRatTypes = 2;
        }
        else if (chanes[1] < 90) {
            bigRatAtack.BigRatTypes = 3;
        }
        else {
            bigRatAtack.BigRatTypes = 4;
        }
        Spawntime[1] = 6f;
        Instantiate(Enemys[11], new Vector3(Random.Range(540, 538), 0f, SpawnZ[1]), Quaternion.identity);
        SpawnZ[1] += 0.5f;
        SpawnedFrom[1] += 1;
        EnemysSpawned+=1;
        // The big rat closes lane 1's second squad, so spiders follow.
        SquadTurn[1] = 1;
    }


    // Bag
    void spawnBag() 
    {
        chanes[1] =  Random.Range(1, 100);
        if(chanes[1] < 50) {
            bagAtack.BagTypes = 1;
        }
        else if (chanes[1] < 70) {
            bagAtack.BagTypes = 2;
        }
        else if (chanes[1] < 90) {
            bagAtack.BagTypes = 3;
        }
        else {
            bagAtack.BagTypes = 4;
        }
        Spawntime[2] = 2.5f;
        Instantiate(Enemys[12], new Vector3(Random.Range(-580, -578), 40, SpawnZ[2]), Quaternion.identity);
        // Bags step 0.5 along z, unlike the 0.4 step that bats use in the same lane.
        SpawnZ[2] += 0.5f;
        SpawnedFrom[2] +=1;
        EnemysSpawned +=1;
    }
    void spawnBigBag() 
    {
        chanes[1] =  Random.Range(1, 100);
        if(chanes[1] < 50) {
            bigBagAtack.BigBagTypes = 1;
        }
        else if (chanes[1] < 70) {
            bigBagAtack.BigBagTypes = 2;
        }
        else if (chanes[1] < 90) {
            bigBagAtack.BigBagTypes = 3;
        }
        else {
            bigBagAtack.BigBagTypes = 4;
        }
        Spawntime[2] = 7f;
        Instantiate(Enemys[13], new Vector3(Random.Range(-580, -578), 40f, SpawnZ[2]), Quaternion.identity);
        SpawnZ[2] += 0.5f;
        SpawnedFrom[2] +=1;
        EnemysSpawned+=1;
        // The big bag closes lane 2's second squad, so bats follow.
        SquadTurn[2] = 1;
    }


    // Garpy
    void spawnGarpy() 
    {
        chanes[1] =  Random.Range(1, 100);
        if(chanes[1] < 50) {
            garpyAtack.GarpyTypes = 1;
        }
        else if (chanes[1] < 70) {
            garpyAtack.GarpyTypes = 2;
        }
        else if (chanes[1] < 90) {
            garpyAtack.GarpyTypes = 3;
        }
        else {
            garpyAtack.GarpyTypes = 4;
        }
        Spawntime[3] = 2.5f;
        Instantiate(Enemys[14], new Vector3(Random.Range(540, 538), 40f, SpawnZ[3]), Quaternion.identity);
        // Garpies keep lane 3's 2.5-second reload and 0.4 z step.
        SpawnZ[3] += 0.4f;
        SpawnedFrom[3] +=1;
        EnemysSpawned+=1;
    }
    void spawnBigGarpy() 
    {
        chanes[1] =  Random.Range(1, 100);
        if(chanes[1] < 50) {
            bigGarpyAtack.BigGarpyTypes = 1;
        }
        else if (chanes[1] < 70) {
            bigGarpyAtack.BigGarpyTypes = 2;
        }
        else if (chanes[1] < 90) {
            bigGarpyAtack.BigGarpyTypes = 3;
        }
        else {
            bigGarpyAtack.BigGarpyTypes = 4;
        }
        Spawntime[3] = 7f;
        Instantiate(Enemys[15], new Vector3(Random.Range(540, 538), 40f, SpawnZ[3]), Quaternion.identity);
        SpawnZ[3] += 0.4f;
        SpawnedFrom[3] +=1;
        EnemysSpawned+=1;
        // The big garpy closes lane 3's second squad, so the next spawn there is a fly.
        SquadTurn[3] = 1;
    }
}
