/*
 * Stores an Overworld_ShopKeeper's shopAtlasPrefab GameObject and its shopItems array through Easy
 * Save 3, reading each back by its property name.
 */
using UnityEngine;
using ES3Internal;

namespace ES3Types
{
	[UnityEngine.Scripting.Preserve]
	[ES3PropertiesAttribute("shopAtlasPrefab", "shopItems")]
	public class ES3UserType_Overworld_ShopKeeper : ES3ComponentType
	{
		public static ES3Type Instance = null;
		public ES3UserType_Overworld_ShopKeeper() : base(typeof(Overworld_ShopKeeper)){ Instance = this; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (Overworld_ShopKeeper)obj;
			
			writer.WriteProperty("shopAtlasPrefab", instance.shopAtlasPrefab, ES3Type_GameObject.Instance);
			// shopItems uses the ItemSave[] ES3Type resolved at runtime. The read must request
			// that same type for the stored format to match.
			writer.WriteProperty("shopItems", instance.shopItems, ES3TypeMgr.GetOrCreateES3Type(typeof(ItemSave[])));
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (Overworld_ShopKeeper)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "shopAtlasPrefab":
						instance.shopAtlasPrefab = reader.Read<UnityEngine.GameObject>(ES3Type_GameObject.Instance);
						break;
					case "shopItems":
						// Loading replaces the shop's whole item array, so entries not in the save
						// do not survive.
						instance.shopItems = reader.Read<ItemSave[]>(ES3TypeMgr.GetOrCreateES3Type(typeof(ItemSave[])));
						break;
					default:
						reader.Skip();
						break;
				}
			}
		}
	}
}
