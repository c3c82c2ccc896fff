/*
 * A shopkeeper's atlas prefab reference and its array of shop items.
 */
using UnityEngine;

public class Overworld_ShopKeeper : MonoBehaviour
{
	public GameObject shopAtlasPrefab;
	public ItemSave[] shopItems;
}
