/*
 * A cram item's type, areas, direction override and effect fields; areas saves as a string array.
 */
using UnityEngine;

public class SpecialItemCram : MonoBehaviour
{
	public string type;
	public string[] areas;
	public int areaDistance;
	public bool directionalOverride;
	public selDirection overrideDirection;
	public MKeyList trigger;
	public MKeyListTarget target;
	public string description;
	public float value;
}
