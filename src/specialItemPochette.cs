/*
 * A pochette's integer effect and value, plus its trigger, target and description.
 */
using UnityEngine;

public class specialItemPochette : MonoBehaviour
{
	public int effect;
	public MKeyList trigger;
	public MKeyListTarget target;
	public string description;
	public int value;
}
