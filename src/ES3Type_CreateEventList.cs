/*
 * Saves CreateEventList as its public fields; having none, it writes an empty object.
 */
namespace ES3Types
{
	[UnityEngine.Scripting.Preserve]
	public class ES3Type_CreateEventList : ES3PublicFieldsType
	{
		public static ES3Type Instance = null;
		public ES3Type_CreateEventList() : base(typeof(CreateEventList)){ Instance = this; }
	}
}
