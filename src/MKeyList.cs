/*
 * An empty serializable class, the type of the trigger fields and combat effects.
 */
using System;

[Serializable]
public class MKeyList
{
}
