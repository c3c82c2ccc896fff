/*
 * Saves an MKeyList array as a JSON array, with each item as an object.
 */
namespace ES3Types
{
	[UnityEngine.Scripting.Preserve]
	public class ES3Type_MKeyListListarray : ES3CollectionType
	{
		public static ES3Type Instance = null;
		public ES3Type_MKeyListListarray() : base(typeof(MKeyList[])){ Instance = this; }
	}
}
