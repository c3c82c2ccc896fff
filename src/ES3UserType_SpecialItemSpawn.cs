/*
 * Saves a SpecialItemSpawn component's rewardItems, an array of GameObject lists, along with its
 * trigger, target and description, with Easy Save 3, then restores them by name.
 */
using System;
using UnityEngine;
using ES3Internal;

namespace ES3Types
{
	[ES3PropertiesAttribute("rewardItems", "trigger", "target", "description")]
	[UnityEngine.Scripting.Preserve]
	public class ES3UserType_SpecialItemSpawn : ES3ComponentType
	{
		public static ES3Type Instance = null;
		public ES3UserType_SpecialItemSpawn() : base(typeof(SpecialItemSpawn)){ Instance = this; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (SpecialItemSpawn)obj;
			
			// rewardItems is a List<GameObject>[] and uses ES3Type_GameObject_Listarray, so the
			// read must expect the same nested array-of-lists shape.
			writer.WriteProperty("rewardItems", instance.rewardItems, ES3Type_GameObject_Listarray.Instance);
			writer.WriteProperty("trigger", instance.trigger, ES3Type_MKeyList.Instance);
			writer.WriteProperty("target", instance.target, ES3Type_MKeyListTarget.Instance);
			writer.WriteProperty("description", instance.description, ES3Type_string.Instance);
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (SpecialItemSpawn)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "rewardItems":
						// The loaded array replaces the current one outright, so both the number
						// of lists and the contents of each list come from the save.
						instance.rewardItems = reader.Read<System.Collections.Generic.List<UnityEngine.GameObject>[]>(ES3Type_GameObject_Listarray.Instance);
						break;
					case "trigger":
						instance.trigger = reader.Read<MKeyList>(ES3Type_MKeyList.Instance);
						break;
					case "target":
						instance.target = reader.Read<MKeyListTarget>(ES3Type_MKeyListTarget.Instance);
						break;
					case "description":
						instance.description = reader.Read<System.String>(ES3Type_string.Instance);
						break;
					default:
						reader.Skip();
						break;
				}
			}
		}
	}
}
