/*
 * Saves the itemSprite, itemSpriteName and interactionRadius of an Overworld_Podium component with
 * Easy Save 3 and restores them by name. The sprite and its name are stored as two independent
 * fields, and neither method checks that they agree.
 */
using System;
using UnityEngine;
using ES3Internal;

namespace ES3Types
{
	[UnityEngine.Scripting.Preserve]
	[ES3PropertiesAttribute("itemSprite", "itemSpriteName", "interactionRadius")]
	public class ES3UserType_Overworld_Podium : ES3ComponentType
	{
		public static ES3Type Instance = null;
		public ES3UserType_Overworld_Podium() : base(typeof(Overworld_Podium)){ Instance = this; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (Overworld_Podium)obj;
			
			// itemSprite goes through ES3Type_Sprite, while itemSpriteName is a separate string.
			// Loading one does not derive or update the other.
			writer.WriteProperty("itemSprite", instance.itemSprite, ES3Type_Sprite.Instance);
			writer.WriteProperty("itemSpriteName", instance.itemSpriteName, ES3Type_string.Instance);
			writer.WriteProperty("interactionRadius", instance.interactionRadius, ES3Type_float.Instance);
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (Overworld_Podium)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "itemSprite":
						instance.itemSprite = reader.Read<UnityEngine.Sprite>(ES3Type_Sprite.Instance);
						break;
					case "itemSpriteName":
						instance.itemSpriteName = reader.Read<System.String>(ES3Type_string.Instance);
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
