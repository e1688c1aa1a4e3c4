/*
 * Keeps the count of enemies left in one static field shared process-wide.
 */
using UnityEngine;

public class EnemyCounter : MonoBehaviour
{
    public static int enemyLeft;
}
