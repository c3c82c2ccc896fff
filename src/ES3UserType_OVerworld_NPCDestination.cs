/*
 * Persists the two settings of an OVerworld_NPCDestination component, the actionHere flag and the
 * float radius, by name through Easy Save 3. ReadComponent restores them in whatever order they
 * appear in the data.
 */
using System;
using UnityEngine;
using ES3Internal;

namespace ES3Types
{
	[ES3PropertiesAttribute("actionHere", "radius")]
	[UnityEngine.Scripting.Preserve]
	public class ES3UserType_OVerworld_NPCDestination : ES3ComponentType
	{
		public static ES3Type Instance = null;
		public ES3UserType_OVerworld_NPCDestination() : base(typeof(OVerworld_NPCDestination)){ Instance = this; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (OVerworld_NPCDestination)obj;
			
			writer.WriteProperty("actionHere", instance.actionHere, ES3Type_bool.Instance);
			// radius is written as a float and must be read back with ES3Type_float, as below. Any
			// value, including zero or a negative number, is stored as given, with no clamping
			// here.
			writer.WriteProperty("radius", instance.radius, ES3Type_float.Instance);
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (OVerworld_NPCDestination)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "actionHere":
						instance.actionHere = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "radius":
						instance.radius = reader.Read<System.Single>(ES3Type_float.Instance);
						break;
					default:
						// Unrecognised names are skipped, so only actionHere and radius can change
						// on load.
						reader.Skip();
						break;
				}
			}
		}
	}
}
