/*
 * Saves a SpecialItemCleansingFlame component with Easy Save 3: its tilesUsed count, its trigger
 * and target key lists, description, value, an item GameObject and its list of ItemMovement
 * entries. Most fields are written by value through a fixed or runtime-resolved ES3Type. item is
 * written by reference, so loading restores a link to an existing GameObject rather than building
 * a new one. Reading matches by name, as in the other user types.
 */
using System;
using UnityEngine;
using ES3Internal;

namespace ES3Types
{
	[UnityEngine.Scripting.Preserve]
	[ES3PropertiesAttribute("tilesUsed", "trigger", "target", "description", "value", "item", "itemMovement")]
	public class ES3UserType_SpecialItemCleansingFlame : ES3ComponentType
	{
		public static ES3Type Instance = null;
		public ES3UserType_SpecialItemCleansingFlame() : base(typeof(SpecialItemCleansingFlame)){ Instance = this; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (SpecialItemCleansingFlame)obj;
			
			writer.WriteProperty("tilesUsed", instance.tilesUsed, ES3Type_int.Instance);
			writer.WriteProperty("trigger", instance.trigger, ES3Type_MKeyList.Instance);
			writer.WriteProperty("target", instance.target, ES3Type_MKeyListTarget.Instance);
			writer.WriteProperty("description", instance.description, ES3Type_string.Instance);
			writer.WriteProperty("value", instance.value, ES3Type_int.Instance);
			// WritePropertyByRef stores a reference to the GameObject. On load, that reference
			// must be resolvable by Easy Save's reference manager, or the field cannot be linked.
			writer.WritePropertyByRef("item", instance.item);
			// The List<ItemMovement> type comes from ES3TypeMgr on both sides, so write and read
			// use one format.
			writer.WriteProperty("itemMovement", instance.itemMovement, ES3TypeMgr.GetOrCreateES3Type(typeof(System.Collections.Generic.List<ItemMovement>)));
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (SpecialItemCleansingFlame)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "tilesUsed":
						instance.tilesUsed = reader.Read<System.Int32>(ES3Type_int.Instance);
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
					case "item":
						// Read without an ES3Type to match the by-reference write; the reader
						// turns the stored reference back into a GameObject.
						instance.item = reader.Read<UnityEngine.GameObject>();
						break;
					case "itemMovement":
						instance.itemMovement = reader.Read<System.Collections.Generic.List<ItemMovement>>(ES3TypeMgr.GetOrCreateES3Type(typeof(System.Collections.Generic.List<ItemMovement>)));
						break;
					default:
						reader.Skip();
						break;
				}
			}
		}
	}
}
