/*
 * Plays rounds through the host and checks the moving parts against simulated time: steering by
 * axis and hold buttons, the plane's sweep and the spawn point it shifts, the spawner's timing,
 * and what catching or missing each kind of drop does to score, coins, prefs and the end screen.
 * Most tests stop the spawner with StartRound and place drops with Drop, so they control exactly
 * what falls.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

public class RoundTests : Play
{
    static GameObject Boat => Named("boat");
    static bool Ended => Named("DeathScreen").activeSelf;

    static Vector2[] Positions(string prefix) =>
        Engine.Objects.Where(go => go.name.StartsWith(prefix)).Select(go => (Vector2)go.transform.position).ToArray();

    /// <summary>
    /// Checks a speed that grows by a fixed factor each hundredth of a second. The last frame's
    /// step divided by deltaTime gives the speed; solving speed = start * (1 + growth)^n for n
    /// gives the number of growths so far, which must lie from two below to one above a hundred per
    /// second since level load. For start 13 and growth 0.0001153846, one second in, n should be
    /// about 100, a speed near 13.15.
    /// </summary>
    static void AssertGrewOnceEachHundredthOfASecond(float step, float start, float growth)
    {
        double steps = Math.Log(Math.Abs(step) / Time.deltaTime / start) / Math.Log(1 + growth);
        Assert.InRange(steps, Time.timeSinceLevelLoad * 100 - 2, Time.timeSinceLevelLoad * 100 + 1);
    }

    [Fact]
    public void AxisSteersTheBoatUpToMapWidth()
    {
        StartRound();
        Do("axis 1");
        // After 0.1 s at full axis the boat is between 0.5 and 2; one more second pins it at 5,
        // and the opposite axis at -5.
        Wait(0.1f);
        float x = Boat.transform.position.x;
        Assert.InRange(x, 0.5f, 2f);
        Wait(1f);
        Assert.Equal(5f, Boat.transform.position.x);
        Do("axis -1");
        Wait(1f);
        Assert.Equal(-5f, Boat.transform.position.x);
    }

    [Fact]
    public void HoldButtonsMoveAllBoatsTogetherFasterOverTimeUntilAnEdge()
    {
        StartRound();
        var boats = Engine.Objects.Where(go => go.GetComponent<Player>() != null).ToArray();
        // With the first boat inactive, each boat in turn is parked on the edge in the button's
        // direction and one press is made: the parked boat stays and the others don't move either,
        // so a single boat at an edge holds the whole group.
        boats[0].SetActive(false);
        foreach (var (button, edge) in new[] { ("MoveLeft", -8.5f), ("MoveRight", 8.5f) })
        {
            foreach (var boat in boats)
            {
                boat.transform.position = new Vector3(edge, 1f);
                Do("down " + button);
                Do("up " + button);
                Assert.All(boats, b => Assert.Equal(b == boat ? edge : 0f, b.transform.position.x));
                boat.transform.position = new Vector3(0f, 1f);
            }
        }
        boats[0].SetActive(true);
        Do("down MoveLeft");
        var first = Named("tanboat").transform.position.x;
        Assert.True(first < 0f);
        AssertGrewOnceEachHundredthOfASecond(first, 13f, 0.0001153846f);
        Assert.All(boats, go => Assert.Equal(first, go.transform.position.x));
        Do("up MoveLeft");
        Wait(3f);
        Assert.Equal(first, Named("tanboat").transform.position.x);

        Do("down MoveRight");
        // The first step right is over 1.01 times the earlier step left, because the speed follows
        // time since level load and has grown while no button was held.
        Assert.True(Named("tanboat").transform.position.x - first > -first * 1.01f);
        AssertGrewOnceEachHundredthOfASecond(Named("tanboat").transform.position.x - first, 13f, 0.0001153846f);
        Wait(2f);
        var stopped = Named("tanboat").transform.position.x;
        // Two more seconds of holding leave the boats at rest near the right edge of 8.5, while
        // the plain boat stops at 5.
        Assert.InRange(stopped, 8.39f, 8.9f);
        Wait(0.5f);
        Assert.Equal(stopped, Named("tanboat").transform.position.x);
        Assert.Equal(5f, Boat.transform.position.x);
    }

    [Fact]
    public void PlaneTurnsAtTheEdgesSpeedsUpAndShiftsTheSpawnPoint()
    {
        StartRound();
        var plane = Named("Airplane");
        var point = Find<BoxSpawnPoint>().transform;
        float x0 = plane.transform.position.x;
        Wait(1f / 60f);
        float early = plane.transform.position.x - x0;
        Assert.False(plane.GetComponent<SpriteRenderer>().flipX);
        // Steps one frame at a time until the plane passes 7.6; by then the spawn point sits at x
        // 1.502, and the next frame moves the plane left, flipped, over 5 % faster than its first
        // step. Past -7.6 the point is back at 0 and the sprite unflipped.
        while (plane.transform.position.x <= 7.6f)
        {
            Wait(1f / 60f);
        }
        Assert.Equal(1.502f, point.position.x, 3);
        x0 = plane.transform.position.x;
        Wait(1f / 60f);
        Assert.True(plane.transform.position.x < x0);
        Assert.True(plane.GetComponent<SpriteRenderer>().flipX);
        Assert.True(x0 - plane.transform.position.x > early * 1.05f);
        AssertGrewOnceEachHundredthOfASecond(x0 - plane.transform.position.x, 3f, 0.0005f);
        while (plane.transform.position.x >= -7.6f)
        {
            Wait(1f / 60f);
        }
        Assert.Equal(0f, point.position.x, 3);
        Wait(1f / 60f);
        Assert.False(plane.GetComponent<SpriteRenderer>().flipX);
    }

    [Fact]
    public void SpawnerDropsFromBlockPrefabsAtSpawnPoints()
    {
        Do("click GameStart");
        var spawner = Find<BoxSpawner>();
        var names = spawner.blockPrefab.Select(p => p.gameObject.name + "(Clone)").Distinct().ToArray();
        var drops = new System.Collections.Generic.List<float>();
        // The first drop is due at about two seconds, so polling starts just before it. Each drop
        // found must sit exactly on a spawn point and is destroyed so it is counted once; gaps
        // between drops must be 0.54 to 1.42 s.
        Wait(1.9f);
        while (drops.Count < 6)
        {
            Wait(1f / 60f);
            foreach (var drop in Engine.Objects.Where(go => go.name.EndsWith("(Clone)") && names.Contains(go.name)).ToArray())
            {
                Assert.Contains(spawner.spawnPoint, p => p.position.x == drop.transform.position.x && p.position.y == drop.transform.position.y);
                drops.Add(Time.timeSinceLevelLoad);
                Object.Destroy(drop);
            }
        }
        Assert.InRange(drops[0], 1.99f, 2.02f);
        for (int i = 1; i < drops.Count; i++)
        {
            Assert.InRange(drops[i] - drops[i - 1], 0.54f, 1.42f);
        }
    }

    [Fact]
    public void CatchingACrateScoresAndRaisesTheBestOnlyWhenBeaten()
    {
        PlayerPrefs.SetInt("Highscore", 2);
        StartRound();
        // A Block dropped at height 1.8 over the boat at 0 is caught within 0.4 s. A score of 2
        // only ties the best of 2 and leaves it; a score of 3 raises it.
        var crate = Drop("Block", 0f, 1.8f);
        Wait(0.4f);
        Assert.DoesNotContain(crate, Engine.Objects);
        Assert.Equal("1", Label("Score"));
        Assert.Equal(1, PlayerPrefs.GetInt("CurrentScore"));
        Assert.Equal(2, PlayerPrefs.GetInt("Highscore"));
        Assert.Single(Clones("PlusOne"));
        Wait(1f);
        Assert.Empty(Clones("PlusOne"));

        for (int score = 2; score <= 3; score++)
        {
            Drop("Block", 0f, 1.8f);
            Wait(0.4f);
            Assert.Equal(score.ToString(), Label("Score"));
            Assert.Equal(Math.Max(2, score), PlayerPrefs.GetInt("Highscore"));
        }
        Assert.False(Ended);
    }

    [Fact]
    public void CatchingASuitcaseAddsACoinAndTheRoundGoesOn()
    {
        PlayerPrefs.SetInt("CoinNumber", 3);
        StartRound();
        // A Bomb-tagged drop adds a coin and leaves the score and the round alone.
        var suitcase = Drop("Bomb", 0f, 1.8f);
        Wait(0.4f);
        Assert.Equal(4, PlayerPrefs.GetInt("CoinNumber"));
        Assert.DoesNotContain(suitcase, Engine.Objects);
        Assert.Single(Clones("PlusOneSuitcase"));
        Assert.Equal("0", Label("Score"));
        Assert.False(Ended);
    }

    [Fact]
    public void TouchingAHazardShakesVibratesHidesTheBoatAndEndsTheRound()
    {
        StartRound();
        // Captures standard output, where the Handheld stub prints each vibration; restoring it in
        // finally keeps later tests on the real console even if the wait throws. Splitting on
        // "vibrates" gives one more piece than there are vibrations, so two are expected.
        var output = new StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        try
        {
            Drop("Coin", 0f, 1.8f);
            Wait(0.3f);
        }
        finally
        {
            Console.SetOut(console);
        }
        Assert.Contains("Main Camera plays shake", output.ToString());
        Assert.Equal(2, output.ToString().Split("vibrates").Length - 1);
        Assert.Equal(0f, Boat.transform.localScale.x);
        Assert.True(Ended);
        Assert.Single(Clones("BoatEffect"));
        Wait(0.35f);
        Assert.Empty(Clones("BoatEffect"));
    }

    [Fact]
    public void AMissedCrateEndsTheRoundAndShowsTheScores()
    {
        PlayerPrefs.SetInt("Highscore", 9);
        Do("click GameStart");
        Drop("Block", 0f, 1.8f);
        Wait(0.4f);
        var missed = Drop("Block", 3f, 1.8f);
        // GameStart is clicked directly here, leaving the spawner on; the round must keep running
        // until the missed crate falls below y 0.75 and end then.
        while (missed.transform.position.y >= 0.75f)
        {
            Assert.False(Ended);
            Wait(1f / 60f);
        }
        Assert.True(Ended);
        Wait(1f / 60f);
        Assert.Equal("1", Label("LastScore"));
        Assert.Equal("9", Label("BestScore"));
        Assert.False(Boat.GetComponent<Player>().enabled);
        Assert.False(Named("tanboat").GetComponent<Player>().enabled);
        Assert.False(Find<Airplane>().enabled);
        Assert.False(Find<BoxSpawner>().enabled);
        Assert.False(Find<MoveLeft>().enabled);
        Assert.False(Find<MoveRight>().enabled);
        Do("axis 1");
        Wait(0.2f);
        Assert.Equal(0f, Boat.transform.position.x);
        Wait(4f);
        Assert.DoesNotContain(missed, Engine.Objects);
    }

    [Fact]
    public void AnythingTaggedBlockInTheWaterEndsTheRound()
    {
        StartRound();
        // A bare object with only the tag, a body and a collider is enough: falling from 1.5 it
        // ends the round between 0.35 and 0.6 s.
        var box = new GameObject("Box") { tag = "Block" };
        box.transform.position = new Vector3(3f, 1.5f);
        box.AddComponent<Rigidbody2D>();
        box.AddComponent<BoxCollider2D>();
        Wait(0.35f);
        Assert.False(Ended);
        Wait(0.25f);
        Assert.True(Ended);
        Assert.False(Boat.GetComponent<Player>().enabled);
    }

    [Fact]
    public void MissedSuitcasesAndHazardsNeverEndTheRoundAndAreRemovedBelowTheWater()
    {
        StartRound();
        var suitcase = Drop("Bomb", 3f, 1f);
        var hazard = Drop("Coin", -3f, 1f);
        Wait(0.5f);
        Assert.False(Ended);
        // Missed suitcases and hazards have a drag of 15 by 0.5 s and are gone within four more
        // seconds, without ending the round.
        Assert.True(suitcase.GetComponent<Rigidbody2D>().drag == 15f && hazard.GetComponent<Rigidbody2D>().drag == 15f);
        Wait(4f);
        Assert.DoesNotContain(suitcase, Engine.Objects);
        Assert.DoesNotContain(hazard, Engine.Objects);
    }

    [Fact]
    public void FollowersStayOnThePlainBoat()
    {
        StartRound();
        Do("axis 1");
        Wait(0.5f);
        // BoatButton and DeathAnimations must share the plain boat's x after it has moved right.
        Assert.Equal(Boat.transform.position.x, Named("BoatButton").transform.position.x);
        Assert.Equal(Boat.transform.position.x, Named("DeathAnimations").transform.position.x);
        Assert.True(Boat.transform.position.x > 2f);
    }
}
