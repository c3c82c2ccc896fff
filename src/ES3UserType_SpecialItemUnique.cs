/*
 * Saves a SpecialItemUnique component's prefabs array, type string, trigger, target, description
 * and integer value with Easy Save 3. ReadComponent restores each field whose name it finds in the
 * data.
 */
using System;
using UnityEngine;
using ES3Internal;

namespace ES3Types
{
	[ES3PropertiesAttribute("prefabs", "type", "trigger", "target", "description", "value")]
	[UnityEngine.Scripting.Preserve]
	public class ES3UserType_SpecialItemUnique : ES3ComponentType
	{
		public static ES3Type Instance = null;
		public ES3UserType_SpecialItemUnique() : base(typeof(SpecialItemUnique)){ Instance = this; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (SpecialItemUnique)obj;
			
			// prefabs is a GameObject[] stored through ES3Type_GameObjectarray, and the same
			// ES3Type reads it back.
			writer.WriteProperty("prefabs", instance.prefabs, ES3Type_GameObjectarray.Instance);
			writer.WriteProperty("type", instance.type, ES3Type_string.Instance);
			writer.WriteProperty("trigger", instance.trigger, ES3Type_MKeyList.Instance);
			writer.WriteProperty("target", instance.target, ES3Type_MKeyListTarget.Instance);
			writer.WriteProperty("description", instance.description, ES3Type_string.Instance);
			// value is an int for this component, unlike the float value of SpecialItemCram and
			// SpecialItemTote.
			writer.WriteProperty("value", instance.value, ES3Type_int.Instance);
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (SpecialItemUnique)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "prefabs":
						// The loaded array replaces the existing prefabs array entirely, including
						// its length.
						instance.prefabs = reader.Read<UnityEngine.GameObject[]>(ES3Type_GameObjectarray.Instance);
						break;
					case "type":
						instance.type = reader.Read<System.String>(ES3Type_string.Instance);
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
					case "value":
						instance.value = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					default:
						reader.Skip();
						break;
				}
			}
		}
	}
}
