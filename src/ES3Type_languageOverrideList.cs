/*
 * Saves languageOverrideList as its public fields; it has none, so it saves as an empty object.
 */
namespace ES3Types
{
	[UnityEngine.Scripting.Preserve]
	public class ES3Type_languageOverrideList : ES3PublicFieldsType
	{
		public static ES3Type Instance = null;
		public ES3Type_languageOverrideList() : base(typeof(languageOverrideList)){ Instance = this; }
	}
}
