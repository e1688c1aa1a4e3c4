/*
 * Loads two spawners on opposite sides, plays 12 s, calls Harder on the left one with four enemies
 * left, then stops both from spawning.
 */
using UnityEngine;

var left = Scene.Load<spawner>(new(-8, 0), new { enemyprefabs = new GameObject[] { new() { name = "Slime" }, new() { name = "Ghost" } }, spawmrate = 4f });
// Set through the type rather than passed to Load.
spawner1.spawmrate = 6;
Scene.Load<spawner1>(new(8, 0), new { enemyprefabs = new GameObject[] { new() { name = "Bat" } }, effect = new GameObject { name = "Smoke" } });
Scene.Run(12);
EnemyCounter.enemyLeft = 4;
left.Harder();
Scene.Run(6);
spawner.canSpawn = spawner1.canSpawn = false;
Scene.Run(20);
