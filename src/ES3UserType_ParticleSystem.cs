/*
 * Registers Unity's ParticleSystem with Easy Save 3 but stores none of its fields: the property
 * list is empty, the writer emits nothing, and the reader skips every stored property.
 */
using UnityEngine;
using ES3Internal;

namespace ES3Types
{
	[UnityEngine.Scripting.Preserve]
	[ES3PropertiesAttribute()]
	public class ES3UserType_ParticleSystem : ES3ComponentType
	{
		public static ES3Type Instance = null;
		public ES3UserType_ParticleSystem() : base(typeof(ParticleSystem)){ Instance = this; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (ParticleSystem)obj;
			
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			// The cast still runs, so an object that is not a ParticleSystem throws here even
			// though nothing is assigned.
			var instance = (ParticleSystem)obj;
			foreach(string propertyName in reader.Properties)
			{
				
				// Every entry is stepped over, so data holding properties for this component loads
				// without error and changes nothing.
				reader.Skip();
			}
		}
	}
}
