/*
 * A spawner's flag for generic NPCs and its spawn time, both saved by value.
 */
using UnityEngine;

public class Overworld_NPC_Spawner : MonoBehaviour
{
	public bool spawnGenericNPCs;
	public float timeToSpawn;
}
