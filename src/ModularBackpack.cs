/*
 * A backpack's grid parent and eight sprite renderers, each saved as a reference id that loads
 * back the object registered under it.
 */
using UnityEngine;

public class ModularBackpack : MonoBehaviour
{
	public GameObject gridParent;
	public SpriteRenderer topRenderer;
	public SpriteRenderer leftRenderer;
	public SpriteRenderer rightRenderer;
	public SpriteRenderer bottomRenderer;
	public SpriteRenderer leftDecalRenderer;
	public SpriteRenderer rightDecalRenderer;
	public SpriteRenderer bottomDecalRenderer;
	public SpriteRenderer backgroundRenderer;
}
