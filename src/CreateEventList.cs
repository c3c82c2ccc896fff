/*
 * A serializable class with no fields, so it saves as an empty JSON object.
 */
using System;

[Serializable]
public class CreateEventList
{
}
