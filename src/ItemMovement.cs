/*
 * A serializable class with no fields, the item type of SpecialItemCleansingFlame's movement list.
 */
using System;

[Serializable]
public class ItemMovement
{
}
