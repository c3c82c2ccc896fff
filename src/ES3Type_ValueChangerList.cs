/*
 * Saves ValueChangerList as its public fields, and a JSON null loads as null.
 */
namespace ES3Types
{
	[UnityEngine.Scripting.Preserve]
	public class ES3Type_ValueChangerList : ES3PublicFieldsType
	{
		public static ES3Type Instance = null;
		public ES3Type_ValueChangerList() : base(typeof(ValueChangerList)){ Instance = this; }
	}
}
