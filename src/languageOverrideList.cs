/*
 * An empty serializable class, the type of ModdedItem's textKeys field.
 */
using System;

[Serializable]
public class languageOverrideList
{
}
