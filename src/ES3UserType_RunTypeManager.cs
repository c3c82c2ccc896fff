/*
 * Saves a RunTypeManager's current runType, its standardRunType and its runProperties with Easy
 * Save 3. Both RunType fields are handed to ES3UserType_RunType, so what the manager stores for
 * them depends on that type's own field list.
 */
using UnityEngine;
using ES3Internal;

namespace ES3Types
{
	[ES3PropertiesAttribute("runType", "standardRunType", "runProperties")]
	[UnityEngine.Scripting.Preserve]
	public class ES3UserType_RunTypeManager : ES3ComponentType
	{
		public static ES3Type Instance = null;
		public ES3UserType_RunTypeManager() : base(typeof(RunTypeManager)){ Instance = this; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (RunTypeManager)obj;
			
			// Each RunType reference is written through ES3UserType_RunType, which must be registered
			// before this call.
			writer.WriteProperty("runType", instance.runType, ES3UserType_RunType.Instance);
			writer.WriteProperty("standardRunType", instance.standardRunType, ES3UserType_RunType.Instance);
			writer.WriteProperty("runProperties", instance.runProperties, ES3Type_RunProperties.Instance);
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (RunTypeManager)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "runType":
						// Reading also goes through ES3UserType_RunType.Instance, which is null
						// until an ES3UserType_RunType has been constructed.
						instance.runType = reader.Read<RunType>(ES3UserType_RunType.Instance);
						break;
					case "standardRunType":
						instance.standardRunType = reader.Read<RunType>(ES3UserType_RunType.Instance);
						break;
					case "runProperties":
						// runProperties here is the manager's own field, stored separately from
						// the runProperties inside each RunType.
						instance.runProperties = reader.Read<RunProperties>(ES3Type_RunProperties.Instance);
						break;
					default:
						reader.Skip();
						break;
				}
			}
		}
	}
}
