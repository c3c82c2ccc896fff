/*
 * A unique item's prefab array, saved as reference ids, and its effect fields.
 */
using UnityEngine;

public class SpecialItemUnique : MonoBehaviour
{
	public GameObject[] prefabs;
	public string type;
	public MKeyList trigger;
	public MKeyListTarget target;
	public string description;
	public int value;
}
