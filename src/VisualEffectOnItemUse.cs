/*
 * An effect type, an array of text-key lists and a damage-text flag.
 */
using System.Collections.Generic;
using UnityEngine;

public class VisualEffectOnItemUse : MonoBehaviour
{
	public string effectType;
	public List<string>[] textKeys;
	public bool damageIndicatorForText;
}
