/*
 * A podium's sprite reference, sprite name and interaction radius, saved as public fields.
 */
using UnityEngine;

public class Overworld_Podium : MonoBehaviour
{
	public Sprite itemSprite;
	public string itemSpriteName;
	public float interactionRadius;
}
