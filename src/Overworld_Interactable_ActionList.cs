/*
 * An empty serializable class, the type of Overworld_Interactable's action list.
 */
using System;

[Serializable]
public class Overworld_Interactable_ActionList
{
}
