/*
 * Serialises a SpecificConditionToUse component for Easy Save 3. It stores a flag, two condition
 * strings, an area distance, itemAreas as a string array, itemTypes as a list of strings, a float
 * value and two text keys. Writing stores each under its field name. Reading assigns only the
 * names it knows and skips the rest, so fields missing from the data keep their current values.
 */
using System;
using UnityEngine;
using ES3Internal;

namespace ES3Types
{
	[ES3PropertiesAttribute("canAlsoBeOnEmptySpace", "conditionType", "conditionTime", "areaDistance", "itemAreas", "itemTypes", "value", "explanationKey", "cardKey")]
	[UnityEngine.Scripting.Preserve]
	public class ES3UserType_SpecificConditionToUse : ES3ComponentType
	{
		public static ES3Type Instance = null;
		public ES3UserType_SpecificConditionToUse() : base(typeof(SpecificConditionToUse)){ Instance = this; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (SpecificConditionToUse)obj;
			
			writer.WriteProperty("canAlsoBeOnEmptySpace", instance.canAlsoBeOnEmptySpace, ES3Type_bool.Instance);
			// conditionType and conditionTime are both plain strings, and no set of allowed values
			// is enforced when they are written or read.
			writer.WriteProperty("conditionType", instance.conditionType, ES3Type_string.Instance);
			writer.WriteProperty("conditionTime", instance.conditionTime, ES3Type_string.Instance);
			writer.WriteProperty("areaDistance", instance.areaDistance, ES3Type_int.Instance);
			// itemAreas is a string[] using ES3Type_strings, while itemTypes below is a
			// List<string> whose type comes from ES3TypeMgr. The two collections use different
			// serializers and cannot be swapped.
			writer.WriteProperty("itemAreas", instance.itemAreas, ES3Type_strings.Instance);
			writer.WriteProperty("itemTypes", instance.itemTypes, ES3TypeMgr.GetOrCreateES3Type(typeof(System.Collections.Generic.List<System.String>)));
			writer.WriteProperty("value", instance.value, ES3Type_float.Instance);
			writer.WriteProperty("explanationKey", instance.explanationKey, ES3Type_string.Instance);
			writer.WriteProperty("cardKey", instance.cardKey, ES3Type_string.Instance);
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (SpecificConditionToUse)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "canAlsoBeOnEmptySpace":
						instance.canAlsoBeOnEmptySpace = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "conditionType":
						instance.conditionType = reader.Read<System.String>(ES3Type_string.Instance);
						break;
					case "conditionTime":
						instance.conditionTime = reader.Read<System.String>(ES3Type_string.Instance);
						break;
					case "areaDistance":
						instance.areaDistance = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "itemAreas":
						instance.itemAreas = reader.Read<System.String[]>(ES3Type_strings.Instance);
						break;
					case "itemTypes":
						// GetOrCreateES3Type resolves the List<string> type on each read, matching
						// the write, and the loaded list replaces the current one.
						instance.itemTypes = reader.Read<System.Collections.Generic.List<System.String>>(ES3TypeMgr.GetOrCreateES3Type(typeof(System.Collections.Generic.List<System.String>)));
						break;
					case "value":
						instance.value = reader.Read<System.Single>(ES3Type_float.Instance);
						break;
					case "explanationKey":
						instance.explanationKey = reader.Read<System.String>(ES3Type_string.Instance);
						break;
					case "cardKey":
						instance.cardKey = reader.Read<System.String>(ES3Type_string.Instance);
						break;
					default:
						reader.Skip();
						break;
				}
			}
		}
	}
}
