/*
 * A stack's two GameObject references, its amount and two flags.
 */
using UnityEngine;

public class StackableItem : MonoBehaviour
{
	public GameObject amountTextParent;
	public GameObject fakePrefab;
	public int amount;
	public bool combining;
	public bool real;
}
