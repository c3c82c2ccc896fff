/*
 * Saves and loads the single baseOfObject float of an Overworld_Z_Positioner component with Easy
 * Save 3.
 */
using System;
using UnityEngine;
using ES3Internal;

namespace ES3Types
{
	[ES3PropertiesAttribute("baseOfObject")]
	[UnityEngine.Scripting.Preserve]
	public class ES3UserType_Overworld_Z_Positioner : ES3ComponentType
	{
		public static ES3Type Instance = null;
		public ES3UserType_Overworld_Z_Positioner() : base(typeof(Overworld_Z_Positioner)){ Instance = this; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (Overworld_Z_Positioner)obj;
			
			// Only baseOfObject is written. Any other state the component has is not part of the
			// save and is left as it is on load.
			writer.WriteProperty("baseOfObject", instance.baseOfObject, ES3Type_float.Instance);
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (Overworld_Z_Positioner)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "baseOfObject":
						// Read as a float with ES3Type_float, matching the write. Any other stored
						// name falls through to Skip.
						instance.baseOfObject = reader.Read<System.Single>(ES3Type_float.Instance);
						break;
					default:
						reader.Skip();
						break;
				}
			}
		}
	}
}
