/*
 * Holds gamesSavedandLoaded and an array of PlayerStat entries, saved as public fields.
 */
using UnityEngine;

public class PlayerStatTracking : MonoBehaviour
{
	public int gamesSavedandLoaded;
	public PlayerStat[] stats;
}
