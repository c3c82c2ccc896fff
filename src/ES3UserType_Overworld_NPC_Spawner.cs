/*
 * Persists an Overworld_NPC_Spawner's spawnGenericNPCs flag and its timeToSpawn float through Easy
 * Save 3. Writing emits both by name. Reading assigns each one that is present and steps over any
 * other stored name.
 */
using System;
using UnityEngine;
using ES3Internal;

namespace ES3Types
{
	[ES3PropertiesAttribute("spawnGenericNPCs", "timeToSpawn")]
	[UnityEngine.Scripting.Preserve]
	public class ES3UserType_Overworld_NPC_Spawner : ES3ComponentType
	{
		public static ES3Type Instance = null;
		public ES3UserType_Overworld_NPC_Spawner() : base(typeof(Overworld_NPC_Spawner)){ Instance = this; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (Overworld_NPC_Spawner)obj;
			
			writer.WriteProperty("spawnGenericNPCs", instance.spawnGenericNPCs, ES3Type_bool.Instance);
			// timeToSpawn is copied out as it stands and restored with ES3Type_float. Nothing here
			// resets or clamps it.
			writer.WriteProperty("timeToSpawn", instance.timeToSpawn, ES3Type_float.Instance);
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (Overworld_NPC_Spawner)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "spawnGenericNPCs":
						instance.spawnGenericNPCs = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "timeToSpawn":
						instance.timeToSpawn = reader.Read<System.Single>(ES3Type_float.Instance);
						break;
					default:
						// Skipping unknown names lets the two known fields load even when the data
						// holds more entries for this component.
						reader.Skip();
						break;
				}
			}
		}
	}
}
