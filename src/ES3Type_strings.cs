/*
 * Saves a string array as a JSON array; null items stay null.
 */
namespace ES3Types
{
	[UnityEngine.Scripting.Preserve]
	public class ES3Type_strings : ES3CollectionType
	{
		public static ES3Type Instance = null;
		public ES3Type_strings() : base(typeof(string[])){ Instance = this; }
	}
}
