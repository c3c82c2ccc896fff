/*
 * Persists a SpecialItemRemoveStatusEffects component's trigger, target and description through
 * Easy Save 3. WriteComponent stores them under their field names. ReadComponent assigns each one
 * it finds and leaves missing ones at their existing values.
 */
using System;
using UnityEngine;
using ES3Internal;

namespace ES3Types
{
	[ES3PropertiesAttribute("trigger", "target", "description")]
	[UnityEngine.Scripting.Preserve]
	public class ES3UserType_SpecialItemRemoveStatusEffects : ES3ComponentType
	{
		public static ES3Type Instance = null;
		public ES3UserType_SpecialItemRemoveStatusEffects() : base(typeof(SpecialItemRemoveStatusEffects)){ Instance = this; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (SpecialItemRemoveStatusEffects)obj;
			
			// trigger is an MKeyList whose layout ES3Type_MKeyList defines, so the write and the
			// read must both name that same ES3Type.
			writer.WriteProperty("trigger", instance.trigger, ES3Type_MKeyList.Instance);
			writer.WriteProperty("target", instance.target, ES3Type_MKeyListTarget.Instance);
			writer.WriteProperty("description", instance.description, ES3Type_string.Instance);
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (SpecialItemRemoveStatusEffects)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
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
