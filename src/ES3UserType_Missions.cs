/*
 * Serialises a Missions ScriptableObject for Easy Save 3. WriteScriptableObject stores six fields
 * by name, and ReadScriptableObject restores whichever of those names it finds in the data, in any
 * order. Most fields go through a fixed ES3Type. rewards is left to the type looked up at runtime.
 * runProperties uses ES3Type_RunProperties, the same serializer RunType and RunTypeManager use for
 * their fields of that name.
 */
using System;
using UnityEngine;
using ES3Internal;

namespace ES3Types
{
	[UnityEngine.Scripting.Preserve]
	[ES3PropertiesAttribute("dungeonLevels", "runTypeLanguageKey", "runTypeNumber", "validForCharacter", "rewards", "runProperties")]
	public class ES3UserType_Missions : ES3ScriptableObjectType
	{
		public static ES3Type Instance = null;
		/// <summary>
		/// Instance is overwritten on every construction, so it holds the most recently created
		/// ES3UserType_Missions.
		/// </summary>
		public ES3UserType_Missions() : base(typeof(Missions)){ Instance = this; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void WriteScriptableObject(object obj, ES3Writer writer)
		{
			var instance = (Missions)obj;
			
			writer.WriteProperty("dungeonLevels", instance.dungeonLevels, ES3Type_int.Instance);
			writer.WriteProperty("runTypeLanguageKey", instance.runTypeLanguageKey, ES3Type_string.Instance);
			writer.WriteProperty("runTypeNumber", instance.runTypeNumber, ES3Type_int.Instance);
			writer.WriteProperty("validForCharacter", instance.validForCharacter, ES3Type_int.Instance);
			// rewards is written with no explicit ES3Type. The type is looked up from the runtime
			// list type, which writes each MissionReward by reference, so each must be resolvable
			// by the reference manager.
			writer.WriteProperty("rewards", instance.rewards);
			writer.WriteProperty("runProperties", instance.runProperties, ES3Type_RunProperties.Instance);
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void ReadScriptableObject<T>(ES3Reader reader, object obj)
		{
			var instance = (Missions)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					case "dungeonLevels":
						instance.dungeonLevels = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					
					case "runTypeLanguageKey":
						instance.runTypeLanguageKey = reader.Read<System.String>(ES3Type_string.Instance);
						break;
					case "runTypeNumber":
						instance.runTypeNumber = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "validForCharacter":
						instance.validForCharacter = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "rewards":
						// Read with no ES3Type, mirroring the untyped write, so the serializer
						// comes from List<MissionReward> rather than being given explicitly; the
						// loaded list replaces the current one.
						instance.rewards = reader.Read<System.Collections.Generic.List<MissionReward>>();
						break;
					case "runProperties":
						instance.runProperties = reader.Read<RunProperties>(ES3Type_RunProperties.Instance);
						break;
					default:
						// Any stored name other than the six above is stepped over, and fields it
						// might have described are left untouched.
						reader.Skip();
						break;
				}
			}
		}
	}
}
