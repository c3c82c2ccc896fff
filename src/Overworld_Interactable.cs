/*
 * An interactable's key, action list and interaction radius, saved as public fields.
 */
using UnityEngine;

public class Overworld_Interactable : MonoBehaviour
{
	public string key;
	public Overworld_Interactable_ActionList interactable_Actions;
	public float interactionRadius;
}
