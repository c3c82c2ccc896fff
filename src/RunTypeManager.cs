/*
 * Holds two RunType fields and a RunProperties, all saved as public fields.
 */
using UnityEngine;

public class RunTypeManager : MonoBehaviour
{
	public RunType runType;
	public RunType standardRunType;
	public RunProperties runProperties;
}
