/*
 * Serialises PetItem for Easy Save 3 with actual data, unlike ES3UserType_PetItem, which targets
 * the same component type and stores nothing. Four integers (maxHealth, health, APperTurn and
 * summoningCosts), the defaultCombatEffects array and three prefab references are written by name
 * and read back by name. Like the other user types, it publishes itself through the static
 * Instance when constructed.
 */
using System;
using UnityEngine;
using ES3Internal;

namespace ES3Types
{
	[ES3PropertiesAttribute("maxHealth", "health", "APperTurn", "summoningCosts", "defaultCombatEffects", "petProxyPrefab", "statusPrefab", "combatPetPrefab")]
	[UnityEngine.Scripting.Preserve]
	public class ES3UserType_PetItem2 : ES3ComponentType
	{
		public static ES3Type Instance = null;
		/// <summary>
		/// Both this constructor and the one in ES3UserType_PetItem pass typeof(PetItem). Only this
		/// one sets priority, to 1, which is the one setting that tells the two apart.
		/// </summary>
		public ES3UserType_PetItem2() : base(typeof(PetItem)){ Instance = this; priority = 1; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (PetItem)obj;
			
			// health and maxHealth are stored as separate ints, and no check ties them together,
			// so a loaded health above maxHealth is kept as it is.
			writer.WriteProperty("maxHealth", instance.maxHealth, ES3Type_int.Instance);
			writer.WriteProperty("health", instance.health, ES3Type_int.Instance);
			writer.WriteProperty("APperTurn", instance.APperTurn, ES3Type_int.Instance);
			writer.WriteProperty("summoningCosts", instance.summoningCosts, ES3Type_int.Instance);
			// defaultCombatEffects is an array of MKeyList written with ES3Type_MKeyListListarray,
			// and the read below uses the same ES3Type.
			writer.WriteProperty("defaultCombatEffects", instance.defaultCombatEffects, ES3Type_MKeyListListarray.Instance);
			writer.WriteProperty("petProxyPrefab", instance.petProxyPrefab, ES3Type_GameObject.Instance);
			writer.WriteProperty("statusPrefab", instance.statusPrefab, ES3Type_GameObject.Instance);
			writer.WriteProperty("combatPetPrefab", instance.combatPetPrefab, ES3Type_GameObject.Instance);
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (PetItem)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "maxHealth":
						instance.maxHealth = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "health":
						instance.health = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "APperTurn":
						instance.APperTurn = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "summoningCosts":
						instance.summoningCosts = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "defaultCombatEffects":
						// The loaded array replaces the current one whole, including its length.
						instance.defaultCombatEffects = reader.Read<MKeyList[]>(ES3Type_MKeyListListarray.Instance);
						break;
					case "petProxyPrefab":
						instance.petProxyPrefab = reader.Read<UnityEngine.GameObject>(ES3Type_GameObject.Instance);
						break;
					case "statusPrefab":
						instance.statusPrefab = reader.Read<UnityEngine.GameObject>(ES3Type_GameObject.Instance);
						break;
					case "combatPetPrefab":
						instance.combatPetPrefab = reader.Read<UnityEngine.GameObject>(ES3Type_GameObject.Instance);
						break;
					default:
						reader.Skip();
						break;
				}
			}
		}
	}
}
