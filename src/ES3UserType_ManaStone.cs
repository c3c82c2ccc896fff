/*
 * Saves and loads six fields of a ManaStone component for Easy Save 3: maxPower, currentPower,
 * amountTextParent, trigger, target and description. WriteComponent writes each field under its
 * own name with a fixed ES3Type. ReadComponent walks the stored property names and assigns each
 * one it recognises back onto the component. The two methods must agree on every name and on the
 * ES3Type used for each field, or saved data will not load into the right member.
 */
using System;
using UnityEngine;
using ES3Internal;

namespace ES3Types
{
	[ES3PropertiesAttribute("maxPower", "currentPower", "amountTextParent", "trigger", "target", "description")]
	[UnityEngine.Scripting.Preserve]
	public class ES3UserType_ManaStone : ES3ComponentType
	{
		public static ES3Type Instance = null;
		/// <summary>
		/// The constructor stores itself in the static Instance, so other ES3 types can refer to
		/// this one after it is created; before that, Instance is null.
		/// </summary>
		public ES3UserType_ManaStone() : base(typeof(ManaStone)){ Instance = this; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (ManaStone)obj;
			
			writer.WriteProperty("maxPower", instance.maxPower, ES3Type_int.Instance);
			writer.WriteProperty("currentPower", instance.currentPower, ES3Type_int.Instance);
			writer.WriteProperty("amountTextParent", instance.amountTextParent, ES3Type_GameObject.Instance);
			writer.WriteProperty("trigger", instance.trigger, ES3Type_MKeyList.Instance);
			writer.WriteProperty("target", instance.target, ES3Type_MKeyListTarget.Instance);
			writer.WriteProperty("description", instance.description, ES3Type_string.Instance);
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (ManaStone)obj;
			// Dispatch is by name, not by position, so the stored order does not matter. A field
			// with no stored entry keeps the value it already had on the component.
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "maxPower":
						instance.maxPower = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "currentPower":
						instance.currentPower = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "amountTextParent":
						instance.amountTextParent = reader.Read<UnityEngine.GameObject>(ES3Type_GameObject.Instance);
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
						// Names this switch does not handle are skipped, so extra entries in the
						// data do not stop the remaining fields from loading.
						reader.Skip();
						break;
				}
			}
		}
	}
}
