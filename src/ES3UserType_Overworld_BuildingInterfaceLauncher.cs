/*
 * Stores an Overworld_BuildingInterfaceLauncher's interface prefab reference, its storedItems
 * array, its exclamation GameObject and its interactionRadius with Easy Save 3, and reads them
 * back by name. storedItems has no dedicated ES3Type instance, so both methods ask ES3TypeMgr for
 * the ItemSave[] type at call time.
 */
using System;
using UnityEngine;
using ES3Internal;

namespace ES3Types
{
	[ES3PropertiesAttribute("buildingInterfacePrefab", "storedItems", "exclamation", "interactionRadius")]
	[UnityEngine.Scripting.Preserve]
	public class ES3UserType_Overworld_BuildingInterfaceLauncher : ES3ComponentType
	{
		public static ES3Type Instance = null;
		public ES3UserType_Overworld_BuildingInterfaceLauncher() : base(typeof(Overworld_BuildingInterfaceLauncher)){ Instance = this; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (Overworld_BuildingInterfaceLauncher)obj;
			
			writer.WriteProperty("buildingInterfacePrefab", instance.buildingInterfacePrefab, ES3Type_GameObject.Instance);
			// GetOrCreateES3Type fetches the ES3Type for ItemSave[], creating one if none exists
			// yet. The read below requests the same type, so the array is written and read in one
			// format.
			writer.WriteProperty("storedItems", instance.storedItems, ES3TypeMgr.GetOrCreateES3Type(typeof(ItemSave[])));
			writer.WriteProperty("exclamation", instance.exclamation, ES3Type_GameObject.Instance);
			writer.WriteProperty("interactionRadius", instance.interactionRadius, ES3Type_float.Instance);
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (Overworld_BuildingInterfaceLauncher)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "buildingInterfacePrefab":
						instance.buildingInterfacePrefab = reader.Read<UnityEngine.GameObject>(ES3Type_GameObject.Instance);
						break;
					case "storedItems":
						// The whole array is replaced by the one read. Any items the launcher held
						// before loading are discarded when storedItems is present in the data.
						instance.storedItems = reader.Read<ItemSave[]>(ES3TypeMgr.GetOrCreateES3Type(typeof(ItemSave[])));
						break;
					case "exclamation":
						instance.exclamation = reader.Read<UnityEngine.GameObject>(ES3Type_GameObject.Instance);
						break;
					case "interactionRadius":
						instance.interactionRadius = reader.Read<System.Single>(ES3Type_float.Instance);
						break;
					default:
						reader.Skip();
						break;
				}
			}
		}
	}
}
