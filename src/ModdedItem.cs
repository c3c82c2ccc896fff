/*
 * A modded item's data; the file field saves as its full path and loads as a FileInfo.
 */
using UnityEngine;

public class ModdedItem : MonoBehaviour
{
	public string id;
	public int hash;
	public System.IO.FileInfo file;
	public languageOverrideList textKeys;
	public SpriteList sprites;
	public bool modpackInternal;
	public CreateEventList createEffectsRef;
	public ValueChangerList valueChangerRef;
}
