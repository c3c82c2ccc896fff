/*
 * Stores a SpecialItemTote component's type string, trigger, target, description and float value
 * through Easy Save 3 and reads each back by name. Its field set is SpecialItemCram's without the
 * area and direction fields, with the same ES3Types for the shared names.
 */
using System;
using UnityEngine;
using ES3Internal;

namespace ES3Types
{
	[UnityEngine.Scripting.Preserve]
	[ES3PropertiesAttribute("type", "trigger", "target", "description", "value")]
	public class ES3UserType_SpecialItemTote : ES3ComponentType
	{
		public static ES3Type Instance = null;
		public ES3UserType_SpecialItemTote() : base(typeof(SpecialItemTote)){ Instance = this; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (SpecialItemTote)obj;
			
			writer.WriteProperty("type", instance.type, ES3Type_string.Instance);
			writer.WriteProperty("trigger", instance.trigger, ES3Type_MKeyList.Instance);
			writer.WriteProperty("target", instance.target, ES3Type_MKeyListTarget.Instance);
			writer.WriteProperty("description", instance.description, ES3Type_string.Instance);
			// value is written as a float and read back with ES3Type_float below; both sides must
			// name the same type.
			writer.WriteProperty("value", instance.value, ES3Type_float.Instance);
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (SpecialItemTote)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "type":
						// type is a plain string. The loader assigns whatever string was stored,
						// with no check against known values.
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
