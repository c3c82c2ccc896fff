/*
 * A tote item's type, trigger, target, description and float value.
 */
using UnityEngine;

public class SpecialItemTote : MonoBehaviour
{
	public string type;
	public MKeyList trigger;
	public MKeyListTarget target;
	public string description;
	public float value;
}
