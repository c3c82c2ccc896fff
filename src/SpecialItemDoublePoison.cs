/*
 * An item's trigger, target and description, saved as public fields.
 */
using UnityEngine;

public class SpecialItemDoublePoison : MonoBehaviour
{
	public MKeyList trigger;
	public MKeyListTarget target;
	public string description;
}
