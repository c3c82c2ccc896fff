/*
 * An empty serializable class held by RunType, Missions and RunTypeManager.
 */
using System;

[Serializable]
public class RunProperties
{
}
