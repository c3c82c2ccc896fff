/*
 * Serialises a RunType ScriptableObject for Easy Save 3: its language key, a private
 * requiredToUnlock field, the list of valid characters, its runProperties and its object name.
 * Public fields are read and written directly. requiredToUnlock goes through the writer's and
 * reader's private-field calls, which address the member by its name string. RunTypeManager writes
 * and reads its RunType fields through this type's Instance.
 */
using System;
using UnityEngine;
using ES3Internal;

namespace ES3Types
{
	[ES3PropertiesAttribute("runTypeLanguageKey", "requiredToUnlock", "validForCharacters", "runProperties", "name")]
	[UnityEngine.Scripting.Preserve]
	public class ES3UserType_RunType : ES3ScriptableObjectType
	{
		public static ES3Type Instance = null;
		public ES3UserType_RunType() : base(typeof(RunType)){ Instance = this; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void WriteScriptableObject(object obj, ES3Writer writer)
		{
			var instance = (RunType)obj;
			
			writer.WriteProperty("runTypeLanguageKey", instance.runTypeLanguageKey, ES3Type_string.Instance);
			// WritePrivateField passes no ES3Type, while the read side fixes the type as bool, so
			// the field must stay a bool for the two sides to agree.
			writer.WritePrivateField("requiredToUnlock", instance);
			writer.WriteProperty("validForCharacters", instance.validForCharacters, ES3TypeMgr.GetOrCreateES3Type(typeof(System.Collections.Generic.List<System.String>)));
			writer.WriteProperty("runProperties", instance.runProperties, ES3Type_RunProperties.Instance);
			writer.WriteProperty("name", instance.name, ES3Type_string.Instance);
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void ReadScriptableObject<T>(ES3Reader reader, object obj)
		{
			var instance = (RunType)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					case "runTypeLanguageKey":
						instance.runTypeLanguageKey = reader.Read<System.String>(ES3Type_string.Instance);
						break;
					case "requiredToUnlock":
						// SetPrivateField assigns the field by its name string, so renaming the
						// private field in RunType breaks this load path without any compile
						// error.
						reader.SetPrivateField("requiredToUnlock", reader.Read<System.Boolean>(ES3Type_bool.Instance), instance);
						break;
					case "validForCharacters":
						instance.validForCharacters = reader.Read<System.Collections.Generic.List<System.String>>(ES3TypeMgr.GetOrCreateES3Type(typeof(System.Collections.Generic.List<System.String>)));
						break;
					case "runProperties":
						instance.runProperties = reader.Read<RunProperties>(ES3Type_RunProperties.Instance);
						break;
					case "name":
						// name is the ScriptableObject's name; it is overwritten with the saved
						// string whenever that entry is present.
						instance.name = reader.Read<System.String>(ES3Type_string.Instance);
						break;
					default:
						reader.Skip();
						break;
				}
			}
		}
	}
}
