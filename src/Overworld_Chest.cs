/*
 * A chest's open and closed sprites, saved by reference, and its stored items.
 */
using UnityEngine;

public class Overworld_Chest : MonoBehaviour
{
	public Sprite openSprite;
	public Sprite closedSprite;
	public ItemSave[] storedItems;
}
