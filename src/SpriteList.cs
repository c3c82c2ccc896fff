/*
 * An empty serializable class, the type of ModdedItem's sprites field.
 */
using System;

[Serializable]
public class SpriteList
{
}
