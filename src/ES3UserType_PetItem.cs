/*
 * Gives PetItem an Easy Save 3 type that writes no properties and discards any it reads.
 * ES3UserType_PetItem2 is the other type built for PetItem, and it is the one that carries the
 * component's fields.
 */
using UnityEngine;
using ES3Internal;

namespace ES3Types
{
	[UnityEngine.Scripting.Preserve]
	[ES3PropertiesAttribute()]
	public class ES3UserType_PetItem : ES3ComponentType
	{
		public static ES3Type Instance = null;
		public ES3UserType_PetItem() : base(typeof(PetItem)){ Instance = this; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (PetItem)obj;
			
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (PetItem)obj;
			foreach(string propertyName in reader.Properties)
			{
				
				// Skip moves past each property's value so the reader is positioned at the next
				// name, leaving the PetItem unchanged.
				reader.Skip();
			}
		}
	}
}
