/*
 * An empty serializable class, the type of SpecialItemCram's overrideDirection.
 */
using System;

[Serializable]
public class selDirection
{
}
