/*
 * Spawns a random enemy prefab at this object's position every spawmrate seconds from a coroutine
 * started in Start, until the static canSpawn flag, shared by all instances, turns false.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class spawner : MonoBehaviour
{
    [SerializeField] private GameObject[] enemyprefabs;
    [SerializeField] private float spawmrate = 1f;

    [SerializeField] public static bool canSpawn = true;

    //fungsi awal
    void Start()
    {
        StartCoroutine(Spawner());
    }

    public void Harder()
    {
        // Only one branch matches per call, so each call with enemyLeft from 1 to 4 cuts the
        // interval by 3 once.
        if (EnemyCounter.enemyLeft == 4)
        {
            spawmrate -= 3;
        }
        if (EnemyCounter.enemyLeft == 3)
        {
            spawmrate -= 3;
        }
        if (EnemyCounter.enemyLeft == 2)
        {
            spawmrate -= 3;
        }
        if (EnemyCounter.enemyLeft == 1)
        {
            spawmrate -= 3;
        }
    }


    //fungsi kapan objek akan muncul
    private IEnumerator Spawner()
    {
        //mendapat waktu objek akan muncul
        yield return new WaitForSeconds(spawmrate);
        while (spawner.canSpawn == true)
        {
            //mendapatkan index objek secara acak
            int rand = Random.Range(0, enemyprefabs.Length);
            //menampilkan objek berdasarkan array index's
            Instantiate(enemyprefabs[rand], transform.position, Quaternion.identity);
            // spawmrate is read anew each cycle, so Harder affects the next wait.
            yield return new WaitForSeconds(spawmrate);
        }

    }



}
