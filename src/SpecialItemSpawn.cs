/*
 * An item's reward GameObject lists, trigger, target and description, saved by field.
 */
using System.Collections.Generic;
using UnityEngine;

public class SpecialItemSpawn : MonoBehaviour
{
	public List<GameObject>[] rewardItems;
	public MKeyList trigger;
	public MKeyListTarget target;
	public string description;
}
