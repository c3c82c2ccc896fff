/*
 * Holds the rune's buttons; the array saves each button as a reference id.
 */
using UnityEngine;

public class SlidingRune : MonoBehaviour
{
	public SlidingRuneButton[] slidingButtons;
}
