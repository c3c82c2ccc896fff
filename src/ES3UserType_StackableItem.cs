/*
 * Saves a StackableItem component's amountTextParent and fakePrefab GameObjects, its amount count
 * and its combining and real flags with Easy Save 3, and restores them by name.
 */
using System;
using UnityEngine;
using ES3Internal;

namespace ES3Types
{
	[ES3PropertiesAttribute("amountTextParent", "fakePrefab", "amount", "combining", "real")]
	[UnityEngine.Scripting.Preserve]
	public class ES3UserType_StackableItem : ES3ComponentType
	{
		public static ES3Type Instance = null;
		public ES3UserType_StackableItem() : base(typeof(StackableItem)){ Instance = this; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (StackableItem)obj;
			
			writer.WriteProperty("amountTextParent", instance.amountTextParent, ES3Type_GameObject.Instance);
			writer.WriteProperty("fakePrefab", instance.fakePrefab, ES3Type_GameObject.Instance);
			// amount is stored as it stands; nothing here checks it for zero or negative values.
			writer.WriteProperty("amount", instance.amount, ES3Type_int.Instance);
			writer.WriteProperty("combining", instance.combining, ES3Type_bool.Instance);
			// combining and real are two separate bools saved independently, and no combination of
			// them is rejected.
			writer.WriteProperty("real", instance.real, ES3Type_bool.Instance);
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (StackableItem)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "amountTextParent":
						// amountTextParent and fakePrefab are read through ES3Type_GameObject,
						// matching the write.
						instance.amountTextParent = reader.Read<UnityEngine.GameObject>(ES3Type_GameObject.Instance);
						break;
					case "fakePrefab":
						instance.fakePrefab = reader.Read<UnityEngine.GameObject>(ES3Type_GameObject.Instance);
						break;
					case "amount":
						instance.amount = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "combining":
						instance.combining = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "real":
						instance.real = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					default:
						reader.Skip();
						break;
				}
			}
		}
	}
}
