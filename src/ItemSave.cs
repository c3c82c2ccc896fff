/*
 * A serializable class with no fields, saved as an empty object.
 */
using System;

[Serializable]
public class ItemSave
{
}
