/*
 * Round-trips a ModdedItem component through Easy Save 3. id, hash, file, textKeys, sprites,
 * modpackInternal, createEffectsRef and valueChangerRef are each written under their own name and
 * restored by matching that name on read. Each field is paired with a dedicated ES3Type on both
 * sides. Changing a field's type means changing both its WriteProperty call and its Read call, or
 * saved data will be read with the wrong serializer.
 */
using System;
using UnityEngine;
using ES3Internal;

namespace ES3Types
{
	[ES3PropertiesAttribute("id", "hash", "file", "textKeys", "sprites", "modpackInternal", "createEffectsRef", "valueChangerRef")]
	[UnityEngine.Scripting.Preserve]
	public class ES3UserType_ModdedItem : ES3ComponentType
	{
		public static ES3Type Instance = null;
		public ES3UserType_ModdedItem() : base(typeof(ModdedItem)){ Instance = this; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void WriteComponent(object obj, ES3Writer writer)
		{
			// The cast throws InvalidCastException if the object passed in is not a ModdedItem, so
			// this type must only be used for that component.
			var instance = (ModdedItem)obj;
			
			writer.WriteProperty("id", instance.id, ES3Type_string.Instance);
			// hash is stored as a plain int beside id. Nothing here derives or checks it; it is
			// only copied out and copied back in.
			writer.WriteProperty("hash", instance.hash, ES3Type_int.Instance);
			writer.WriteProperty("file", instance.file, ES3Type_FileInfo.Instance);
			writer.WriteProperty("textKeys", instance.textKeys, ES3Type_languageOverrideList.Instance);
			writer.WriteProperty("sprites", instance.sprites, ES3Type_SpriteList.Instance);
			writer.WriteProperty("modpackInternal", instance.modpackInternal, ES3Type_bool.Instance);
			writer.WriteProperty("createEffectsRef", instance.createEffectsRef, ES3Type_CreateEventList.Instance);
			writer.WriteProperty("valueChangerRef", instance.valueChangerRef, ES3Type_ValueChangerList.Instance);
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (ModdedItem)obj;
			// A save missing some of these names leaves those fields at their current values,
			// because only the matched cases assign anything.
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "id":
						instance.id = reader.Read<System.String>(ES3Type_string.Instance);
						break;
					case "hash":
						instance.hash = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "file":
						instance.file = reader.Read<System.IO.FileInfo>(ES3Type_FileInfo.Instance);
						break;
					case "textKeys":
						instance.textKeys = reader.Read<languageOverrideList>(ES3Type_languageOverrideList.Instance);
						break;
					case "sprites":
						instance.sprites = reader.Read<SpriteList>(ES3Type_SpriteList.Instance);
						break;
					case "modpackInternal":
						instance.modpackInternal = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "createEffectsRef":
						instance.createEffectsRef = reader.Read<CreateEventList>(ES3Type_CreateEventList.Instance);
						break;
					case "valueChangerRef":
						instance.valueChangerRef = reader.Read<ValueChangerList>(ES3Type_ValueChangerList.Instance);
						break;
					default:
						reader.Skip();
						break;
				}
			}
		}
	}
}
