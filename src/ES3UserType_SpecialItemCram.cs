/*
 * Serialises a SpecialItemCram component for Easy Save 3. It stores a type string, an areas array,
 * areaDistance, a direction-override flag and direction, trigger and target lists, a description
 * and a float value. Write and read are paired field by field on both name and ES3Type, so
 * changing one field's type requires editing both methods.
 */
using System;
using UnityEngine;
using ES3Internal;

namespace ES3Types
{
	[ES3PropertiesAttribute("type", "areas", "areaDistance", "directionalOverride", "overrideDirection", "trigger", "target", "description", "value")]
	[UnityEngine.Scripting.Preserve]
	public class ES3UserType_SpecialItemCram : ES3ComponentType
	{
		public static ES3Type Instance = null;
		public ES3UserType_SpecialItemCram() : base(typeof(SpecialItemCram)){ Instance = this; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (SpecialItemCram)obj;
			
			writer.WriteProperty("type", instance.type, ES3Type_string.Instance);
			// areas is a string array and uses ES3Type_strings. This is not the List<string> type
			// that ValueChangerEx uses for its own areas field.
			writer.WriteProperty("areas", instance.areas, ES3Type_strings.Instance);
			writer.WriteProperty("areaDistance", instance.areaDistance, ES3Type_int.Instance);
			writer.WriteProperty("directionalOverride", instance.directionalOverride, ES3Type_bool.Instance);
			// overrideDirection is stored whether or not directionalOverride is set; the flag and
			// the direction are independent fields here.
			writer.WriteProperty("overrideDirection", instance.overrideDirection, ES3Type_selDirection.Instance);
			writer.WriteProperty("trigger", instance.trigger, ES3Type_MKeyList.Instance);
			writer.WriteProperty("target", instance.target, ES3Type_MKeyListTarget.Instance);
			writer.WriteProperty("description", instance.description, ES3Type_string.Instance);
			// value is a float for this component, whereas SpecialItemUnique and
			// specialItemPochette store an int value, so each reader must keep to its own writer's
			// type.
			writer.WriteProperty("value", instance.value, ES3Type_float.Instance);
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (SpecialItemCram)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "type":
						instance.type = reader.Read<System.String>(ES3Type_string.Instance);
						break;
					case "areas":
						instance.areas = reader.Read<System.String[]>(ES3Type_strings.Instance);
						break;
					case "areaDistance":
						instance.areaDistance = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "directionalOverride":
						instance.directionalOverride = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "overrideDirection":
						instance.overrideDirection = reader.Read<selDirection>(ES3Type_selDirection.Instance);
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
						instance.value = reader.Read<System.Single>(ES3Type_float.Instance);
						break;
					default:
						reader.Skip();
						break;
				}
			}
		}
	}
}
