/*
 * A flame item's settings; item saves by reference, and each ItemMovement saves as an empty
 * object.
 */
using System.Collections.Generic;
using UnityEngine;

public class SpecialItemCleansingFlame : MonoBehaviour
{
	public int tilesUsed;
	public MKeyList trigger;
	public MKeyListTarget target;
	public string description;
	public int value;
	public GameObject item;
	public List<ItemMovement> itemMovement;
}
