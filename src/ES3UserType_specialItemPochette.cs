/*
 * Persists a specialItemPochette component's effect and value integers, together with its trigger,
 * target and description, through Easy Save 3. ReadComponent restores each field whose name
 * appears in the stored data.
 */
using System;
using UnityEngine;
using ES3Internal;

namespace ES3Types
{
	[ES3PropertiesAttribute("effect", "trigger", "target", "description", "value")]
	[UnityEngine.Scripting.Preserve]
	public class ES3UserType_specialItemPochette : ES3ComponentType
	{
		public static ES3Type Instance = null;
		public ES3UserType_specialItemPochette() : base(typeof(specialItemPochette)){ Instance = this; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (specialItemPochette)obj;
			
			// effect is stored as a raw int. What each number means is decided by the component,
			// not by this type.
			writer.WriteProperty("effect", instance.effect, ES3Type_int.Instance);
			writer.WriteProperty("trigger", instance.trigger, ES3Type_MKeyList.Instance);
			writer.WriteProperty("target", instance.target, ES3Type_MKeyListTarget.Instance);
			writer.WriteProperty("description", instance.description, ES3Type_string.Instance);
			// value is an int here, as in SpecialItemUnique, and is read back with ES3Type_int.
			writer.WriteProperty("value", instance.value, ES3Type_int.Instance);
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (specialItemPochette)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "effect":
						instance.effect = reader.Read<System.Int32>(ES3Type_int.Instance);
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
						// Names outside these five are skipped, so the remaining fields still
						// load.
						reader.Skip();
						break;
				}
			}
		}
	}
}
