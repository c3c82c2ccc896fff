/*
 * Saves MKeyList as its public fields, loading each into a new instance.
 */
namespace ES3Types
{
	[UnityEngine.Scripting.Preserve]
	public class ES3Type_MKeyList : ES3PublicFieldsType
	{
		public static ES3Type Instance = null;
		public ES3Type_MKeyList() : base(typeof(MKeyList)){ Instance = this; }
	}
}
