/*
 * Holds one float, baseOfObject, which saves and loads as a JSON number.
 */
using UnityEngine;

public class Overworld_Z_Positioner : MonoBehaviour
{
	public float baseOfObject;
}
