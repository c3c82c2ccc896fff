/*
 * An empty serializable class, the type of the items' target fields.
 */
using System;

[Serializable]
public class MKeyListTarget
{
}
