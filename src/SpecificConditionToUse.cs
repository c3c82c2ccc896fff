/*
 * A usage condition made of flags, keys, an area distance, an area array and a type list; null
 * arrays and lists save as JSON null.
 */
using System.Collections.Generic;
using UnityEngine;

public class SpecificConditionToUse : MonoBehaviour
{
	public bool canAlsoBeOnEmptySpace;
	public string conditionType;
	public string conditionTime;
	public int areaDistance;
	public string[] itemAreas;
	public List<string> itemTypes;
	public float value;
	public string explanationKey;
	public string cardKey;
}
