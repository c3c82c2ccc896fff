/*
 * An NPC destination's action flag and radius, saved as a bool and a float.
 */
using UnityEngine;

public class OVerworld_NPCDestination : MonoBehaviour
{
	public bool actionHere;
	public float radius;
}
