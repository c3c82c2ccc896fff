/*
 * Persists a SlidingRune component's slidingButtons array through Easy Save 3. The serializer is
 * chosen from the array's type rather than named in the code.
 */
using UnityEngine;
using ES3Internal;

namespace ES3Types
{
	[UnityEngine.Scripting.Preserve]
	[ES3PropertiesAttribute("slidingButtons")]
	public class ES3UserType_SlidingRune : ES3ComponentType
	{
		public static ES3Type Instance = null;
		public ES3UserType_SlidingRune() : base(typeof(SlidingRune)){ Instance = this; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (SlidingRune)obj;
			
			// No ES3Type is given, so the serializer is resolved from the type of slidingButtons
			// at write time.
			writer.WriteProperty("slidingButtons", instance.slidingButtons);
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (SlidingRune)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "slidingButtons":
						// The read names SlidingRuneButton[] as the target and likewise passes no
						// ES3Type. The loaded array replaces the current one.
						instance.slidingButtons = reader.Read<SlidingRuneButton[]>();
						break;
					default:
						reader.Skip();
						break;
				}
			}
		}
	}
}
