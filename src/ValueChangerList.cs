/*
 * An empty serializable class, the type of ModdedItem's valueChangerRef.
 */
using System;

[Serializable]
public class ValueChangerList
{
}
