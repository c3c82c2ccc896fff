/*
 * Saves an Overworld_Interactable's key string, its interactable_Actions list and its
 * interactionRadius with Easy Save 3, then on load assigns each stored value back by name. The
 * actions list goes through ES3Type_Overworld_Interactable_ActionList on both sides, so that type
 * decides how the actions themselves are laid out.
 */
using System;
using UnityEngine;
using ES3Internal;

namespace ES3Types
{
	[ES3PropertiesAttribute("key", "interactable_Actions", "interactionRadius")]
	[UnityEngine.Scripting.Preserve]
	public class ES3UserType_Overworld_Interactable : ES3ComponentType
	{
		public static ES3Type Instance = null;
		public ES3UserType_Overworld_Interactable() : base(typeof(Overworld_Interactable)){ Instance = this; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (Overworld_Interactable)obj;
			
			// No validation runs on key before it is written; whatever string the component holds
			// is passed straight to ES3Type_string.
			writer.WriteProperty("key", instance.key, ES3Type_string.Instance);
			writer.WriteProperty("interactable_Actions", instance.interactable_Actions, ES3Type_Overworld_Interactable_ActionList.Instance);
			writer.WriteProperty("interactionRadius", instance.interactionRadius, ES3Type_float.Instance);
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (Overworld_Interactable)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "key":
						instance.key = reader.Read<System.String>(ES3Type_string.Instance);
						break;
					case "interactable_Actions":
						// This replaces the whole actions list with the loaded one rather than
						// merging it into the current list.
						instance.interactable_Actions = reader.Read<Overworld_Interactable_ActionList>(ES3Type_Overworld_Interactable_ActionList.Instance);
						break;
					case "interactionRadius":
						instance.interactionRadius = reader.Read<System.Single>(ES3Type_float.Instance);
						break;
					default:
						reader.Skip();
						break;
				}
			}
		}
	}
}
