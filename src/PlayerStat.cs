/*
 * An empty serializable class, the element type of PlayerStatTracking's stats array.
 */
using System;

[Serializable]
public class PlayerStat
{
}
