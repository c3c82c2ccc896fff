/*
 * A mana stone's power, text parent, trigger, target and description, saved field by field.
 */
using UnityEngine;

public class ManaStone : MonoBehaviour
{
	public int maxPower;
	public int currentPower;
	public GameObject amountTextParent;
	public MKeyList trigger;
	public MKeyListTarget target;
	public string description;
}
