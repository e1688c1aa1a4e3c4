/*
 * xUnit tests that load a spawner through Scene, play simulated time and compare Scene.log entries
 * of time, prefab name and position. The constructor resets the scene and the static canSpawn
 * flags because the tests share that static state.
 */
using UnityEngine;
using Xunit;

public class SpawnerTests
{
    static GameObject[] Prefab(string name) => new GameObject[] { new() { name = name } };

    public SpawnerTests() { Scene.Clear(); spawner.canSpawn = spawner1.canSpawn = true; }

    [Fact]
    public void SpawnerSpawnsAtItsPlaceEachWait()
    {
        Scene.Load<spawner>(new(2, 3), new { enemyprefabs = Prefab("Slime"), spawmrate = 2f });
        Scene.Run(5);
        // Spawns land at 2 s and 4 s; the wake-up at 6 s adds no entry.
        spawner.canSpawn = false;
        Scene.Run(10);
        Assert.Equal(new[] { "2s: Slime at (2, 3)", "4s: Slime at (2, 3)" }, Scene.log);
    }

    [Fact]
    public void HarderShortensLaterWaitsWithFourLeft()
    {
        var level = Scene.Load<spawner>(new(0, 0), new { enemyprefabs = Prefab("Slime"), spawmrate = 4f });
        EnemyCounter.enemyLeft = 5;
        // With five left the 4 s wait stays, but with four left the expected log shows 1 s waits
        // after the spawn already queued for 8 s.
        level.Harder();
        Scene.Run(4);
        EnemyCounter.enemyLeft = 4;
        level.Harder();
        Scene.Run(6);
        Assert.Equal(new[] { "4s: Slime at (0, 0)", "8s: Slime at (0, 0)", "9s: Slime at (0, 0)", "10s: Slime at (0, 0)" }, Scene.log);
    }

    [Fact]
    public void Spawner1SpawnsEnemyAndEffectEachWait()
    {
        // Static field, so it is set before Load instead of being passed to it.
        spawner1.spawmrate = 3;
        Scene.Load<spawner1>(new(-1, 5), new { enemyprefabs = Prefab("Bat"), effect = new GameObject { name = "Smoke" } });
        Scene.Run(7);
        spawner1.canSpawn = false;
        Scene.Run(10);
        Assert.Equal(new[] { "3s: Bat at (-1, 5)", "3s: Smoke at (-1, 5)", "6s: Bat at (-1, 5)", "6s: Smoke at (-1, 5)" }, Scene.log);
    }
}
