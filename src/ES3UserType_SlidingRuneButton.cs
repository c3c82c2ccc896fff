/*
 * Stores the direction integer of a SlidingRuneButton component with Easy Save 3 and assigns it
 * back by name on load.
 */
using System;
using UnityEngine;
using ES3Internal;

namespace ES3Types
{
	[UnityEngine.Scripting.Preserve]
	[ES3PropertiesAttribute("direction")]
	public class ES3UserType_SlidingRuneButton : ES3ComponentType
	{
		public static ES3Type Instance = null;
		public ES3UserType_SlidingRuneButton() : base(typeof(SlidingRuneButton)){ Instance = this; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (SlidingRuneButton)obj;
			
			// direction is saved as a raw int. No range is enforced here, so any integer written
			// is read back unchanged.
			writer.WriteProperty("direction", instance.direction, ES3Type_int.Instance);
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (SlidingRuneButton)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "direction":
						instance.direction = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					default:
						// Any other stored name is skipped, leaving the button's other state as it
						// was.
						reader.Skip();
						break;
				}
			}
		}
	}
}
