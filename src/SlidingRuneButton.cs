/*
 * A rune button's integer direction, saved and loaded as a JSON number.
 */
using UnityEngine;

public class SlidingRuneButton : MonoBehaviour
{
	public int direction;
}
