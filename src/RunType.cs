using System.Collections.Generic;
using UnityEngine;

public class RunType : ScriptableObject
{
	public string runTypeLanguageKey;
	// Saved and loaded by reflection under this name.
	private bool requiredToUnlock;
	public List<string> validForCharacters;
	public RunProperties runProperties;
}
