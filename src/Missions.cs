/*
 * Mission settings saved as public fields; each reward is a Unity object, so it saves as a
 * reference id.
 */
using System.Collections.Generic;
using UnityEngine;

public class Missions : ScriptableObject
{
	public int dungeonLevels;
	public string runTypeLanguageKey;
	public int runTypeNumber;
	public int validForCharacter;
	public List<MissionReward> rewards;
	public RunProperties runProperties;
}
