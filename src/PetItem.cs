/*
 * A pet's stats, its default combat effects and three prefabs; the prefabs save as reference ids.
 */
using UnityEngine;

public class PetItem : MonoBehaviour
{
	public int maxHealth;
	public int health;
	public int APperTurn;
	public int summoningCosts;
	public MKeyList[] defaultCombatEffects;
	public GameObject petProxyPrefab;
	public GameObject statusPrefab;
	public GameObject combatPetPrefab;
}
