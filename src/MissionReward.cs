/*
 * A ScriptableObject with no fields of its own, the element type of Missions.rewards.
 */
using UnityEngine;

public class MissionReward : ScriptableObject
{
}
