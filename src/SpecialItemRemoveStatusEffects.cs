/*
 * The trigger, target and description of a status-removing item, saved field by field.
 */
using UnityEngine;

public class SpecialItemRemoveStatusEffects : MonoBehaviour
{
	public MKeyList trigger;
	public MKeyListTarget target;
	public string description;
}
