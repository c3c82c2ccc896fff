/*
 * A building launcher's prefab and exclamation references, its stored items and its interaction
 * radius.
 */
using UnityEngine;

public class Overworld_BuildingInterfaceLauncher : MonoBehaviour
{
	public GameObject buildingInterfacePrefab;
	public ItemSave[] storedItems;
	public GameObject exclamation;
	public float interactionRadius;
}
