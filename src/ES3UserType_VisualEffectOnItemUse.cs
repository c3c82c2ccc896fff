/*
 * Saves a VisualEffectOnItemUse component's effectType string, its textKeys array of string lists
 * and its damageIndicatorForText flag with Easy Save 3, and restores each by name on load.
 */
using System;
using UnityEngine;
using ES3Internal;

namespace ES3Types
{
	[ES3PropertiesAttribute("effectType", "textKeys", "damageIndicatorForText")]
	[UnityEngine.Scripting.Preserve]
	public class ES3UserType_VisualEffectOnItemUse : ES3ComponentType
	{
		public static ES3Type Instance = null;
		public ES3UserType_VisualEffectOnItemUse() : base(typeof(VisualEffectOnItemUse)){ Instance = this; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (VisualEffectOnItemUse)obj;
			
			writer.WriteProperty("effectType", instance.effectType, ES3Type_string.Instance);
			// textKeys is a List<string>[], one list per array slot, and uses
			// ES3Type_string_Listarray; the read below must use the same ES3Type.
			writer.WriteProperty("textKeys", instance.textKeys, ES3Type_string_Listarray.Instance);
			writer.WriteProperty("damageIndicatorForText", instance.damageIndicatorForText, ES3Type_bool.Instance);
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (VisualEffectOnItemUse)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "effectType":
						instance.effectType = reader.Read<System.String>(ES3Type_string.Instance);
						break;
					case "textKeys":
						// The loaded array replaces the current textKeys entirely, so the number
						// of lists comes from the save.
						instance.textKeys = reader.Read<System.Collections.Generic.List<System.String>[]>(ES3Type_string_Listarray.Instance);
						break;
					case "damageIndicatorForText":
						instance.damageIndicatorForText = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					default:
						reader.Skip();
						break;
				}
			}
		}
	}
}
