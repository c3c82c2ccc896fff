/*
 * Value-changing settings; itemPrefab is a plain ItemSave, so it saves as an object rather than as
 * a reference.
 */
using System.Collections.Generic;
using UnityEngine;

public class ValueChangerEx : MonoBehaviour
{
	public string triggerOverrideKey;
	public string descriptionOverrideKey;
	public int replaceWithValue;
	public int valueToReplace;
	public float multiplier;
	public ItemSave itemPrefab;
	public List<string> areas;
	public List<string> types;
	public int areaDistance;
}
