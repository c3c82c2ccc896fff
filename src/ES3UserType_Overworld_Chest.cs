/*
 * Writes an Overworld_Chest's openSprite, closedSprite and storedItems through Easy Save 3 and
 * restores them by name on load. The two sprites use ES3Type_Sprite. The item array uses the
 * ItemSave[] type obtained from ES3TypeMgr, the same lookup the building launcher and shopkeeper
 * types use.
 */
using UnityEngine;
using ES3Internal;

namespace ES3Types
{
	[UnityEngine.Scripting.Preserve]
	[ES3PropertiesAttribute("openSprite", "closedSprite", "storedItems")]
	public class ES3UserType_Overworld_Chest : ES3ComponentType
	{
		public static ES3Type Instance = null;
		public ES3UserType_Overworld_Chest() : base(typeof(Overworld_Chest)){ Instance = this; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (Overworld_Chest)obj;
			
			writer.WriteProperty("openSprite", instance.openSprite, ES3Type_Sprite.Instance);
			writer.WriteProperty("closedSprite", instance.closedSprite, ES3Type_Sprite.Instance);
			// storedItems is written last, but the reader matches by name, so its position in the
			// data has no effect on loading.
			writer.WriteProperty("storedItems", instance.storedItems, ES3TypeMgr.GetOrCreateES3Type(typeof(ItemSave[])));
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (Overworld_Chest)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "openSprite":
						instance.openSprite = reader.Read<UnityEngine.Sprite>(ES3Type_Sprite.Instance);
						break;
					case "closedSprite":
						instance.closedSprite = reader.Read<UnityEngine.Sprite>(ES3Type_Sprite.Instance);
						break;
					case "storedItems":
						instance.storedItems = reader.Read<ItemSave[]>(ES3TypeMgr.GetOrCreateES3Type(typeof(ItemSave[])));
						break;
					default:
						// Any other stored name is skipped, and the chest's remaining state stays
						// as it was.
						reader.Skip();
						break;
				}
			}
		}
	}
}
