/*
 * Serialises a ValueChangerEx component for Easy Save 3. It stores two override keys, the
 * replaceWithValue and valueToReplace ints, a float multiplier, an itemPrefab of type ItemSave,
 * areas and types as string lists, and areaDistance. Write and read pair each field by name and by
 * ES3Type. The two lists share one List<string> type resolved at runtime.
 */
using System;
using UnityEngine;
using ES3Internal;

namespace ES3Types
{
	[ES3PropertiesAttribute("triggerOverrideKey", "descriptionOverrideKey", "replaceWithValue", "valueToReplace", "multiplier", "itemPrefab", "areas", "types", "areaDistance")]
	[UnityEngine.Scripting.Preserve]
	public class ES3UserType_ValueChangerEx : ES3ComponentType
	{
		public static ES3Type Instance = null;
		public ES3UserType_ValueChangerEx() : base(typeof(ValueChangerEx)){ Instance = this; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (ValueChangerEx)obj;
			
			writer.WriteProperty("triggerOverrideKey", instance.triggerOverrideKey, ES3Type_string.Instance);
			writer.WriteProperty("descriptionOverrideKey", instance.descriptionOverrideKey, ES3Type_string.Instance);
			// replaceWithValue and valueToReplace are stored independently. This type does not
			// compute either one from the other or from multiplier.
			writer.WriteProperty("replaceWithValue", instance.replaceWithValue, ES3Type_int.Instance);
			writer.WriteProperty("valueToReplace", instance.valueToReplace, ES3Type_int.Instance);
			writer.WriteProperty("multiplier", instance.multiplier, ES3Type_float.Instance);
			// itemPrefab is an ItemSave, not a GameObject, so it goes through ES3Type_ItemSave
			// rather than a Unity object serializer.
			writer.WriteProperty("itemPrefab", instance.itemPrefab, ES3Type_ItemSave.Instance);
			// areas and types each fetch the List<string> ES3Type from ES3TypeMgr, and the same
			// lookup is repeated on read, so both lists keep one format.
			writer.WriteProperty("areas", instance.areas, ES3TypeMgr.GetOrCreateES3Type(typeof(System.Collections.Generic.List<System.String>)));
			writer.WriteProperty("types", instance.types, ES3TypeMgr.GetOrCreateES3Type(typeof(System.Collections.Generic.List<System.String>)));
			writer.WriteProperty("areaDistance", instance.areaDistance, ES3Type_int.Instance);
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (ValueChangerEx)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "triggerOverrideKey":
						instance.triggerOverrideKey = reader.Read<System.String>(ES3Type_string.Instance);
						break;
					case "descriptionOverrideKey":
						instance.descriptionOverrideKey = reader.Read<System.String>(ES3Type_string.Instance);
						break;
					case "replaceWithValue":
						instance.replaceWithValue = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "valueToReplace":
						instance.valueToReplace = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "multiplier":
						instance.multiplier = reader.Read<System.Single>(ES3Type_float.Instance);
						break;
					case "itemPrefab":
						// A loaded itemPrefab replaces the current ItemSave value whenever the
						// entry is present.
						instance.itemPrefab = reader.Read<ItemSave>(ES3Type_ItemSave.Instance);
						break;
					case "areas":
						instance.areas = reader.Read<System.Collections.Generic.List<System.String>>(ES3TypeMgr.GetOrCreateES3Type(typeof(System.Collections.Generic.List<System.String>)));
						break;
					case "types":
						instance.types = reader.Read<System.Collections.Generic.List<System.String>>(ES3TypeMgr.GetOrCreateES3Type(typeof(System.Collections.Generic.List<System.String>)));
						break;
					case "areaDistance":
						instance.areaDistance = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					default:
						reader.Skip();
						break;
				}
			}
		}
	}
}
