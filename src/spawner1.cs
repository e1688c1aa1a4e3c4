/*
 * Like spawner, spawns a random enemy prefab at this position on a fixed interval, also creating
 * the effect object each time, until its own static canSpawn is false.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class spawner1 : MonoBehaviour
{
    [SerializeField] private GameObject[] enemyprefabs;
    public GameObject effect;
    [SerializeField] public static float spawmrate = 20f;

    [SerializeField] public static bool canSpawn = true;

    //fungsi awal
    void Start()
    {
        StartCoroutine(Spawner());
    }
    private IEnumerator Spawner()
    {
        //mendapat waktu objek akan muncul
        WaitForSeconds wait = new WaitForSeconds(spawmrate);
        yield return wait;
        while (spawner1.canSpawn == true)
        {
            //mendapatkan index objek secara acak
            int rand = Random.Range(0, enemyprefabs.Length);
            //menampilkan objek berdasarkan array index's
            Instantiate(enemyprefabs[rand], transform.position, Quaternion.identity);
            Instantiate(effect, transform.position, Quaternion.identity);
            yield return wait;
        }

    }

}
