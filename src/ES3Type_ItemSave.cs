/*
 * Saves ItemSave as its public fields; loading fills a new instance.
 */
namespace ES3Types
{
	[UnityEngine.Scripting.Preserve]
	public class ES3Type_ItemSave : ES3PublicFieldsType
	{
		public static ES3Type Instance = null;
		public ES3Type_ItemSave() : base(typeof(ItemSave)){ Instance = this; }
	}
}
