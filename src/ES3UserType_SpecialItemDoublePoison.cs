/*
 * Saves the trigger, target and description fields of a SpecialItemDoublePoison component with
 * Easy Save 3 and restores them by name. Its field set and serializers match those of
 * SpecialItemRemoveStatusEffects.
 */
using System;
using UnityEngine;
using ES3Internal;

namespace ES3Types
{
	[UnityEngine.Scripting.Preserve]
	[ES3PropertiesAttribute("trigger", "target", "description")]
	public class ES3UserType_SpecialItemDoublePoison : ES3ComponentType
	{
		public static ES3Type Instance = null;
		public ES3UserType_SpecialItemDoublePoison() : base(typeof(SpecialItemDoublePoison)){ Instance = this; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (SpecialItemDoublePoison)obj;
			
			// trigger and target use the MKeyList and MKeyListTarget ES3Types shared with the
			// other special-item components, so a change to those types affects every one of them.
			writer.WriteProperty("trigger", instance.trigger, ES3Type_MKeyList.Instance);
			writer.WriteProperty("target", instance.target, ES3Type_MKeyListTarget.Instance);
			writer.WriteProperty("description", instance.description, ES3Type_string.Instance);
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (SpecialItemDoublePoison)obj;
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
						// Any other name is skipped, so data holding extra fields for this
						// component still loads its three known ones.
						reader.Skip();
						break;
				}
			}
		}
	}
}
