/*
 * Saves SpriteList as its public fields; a non-null entry loads as a new SpriteList.
 */
namespace ES3Types
{
	[UnityEngine.Scripting.Preserve]
	public class ES3Type_SpriteList : ES3PublicFieldsType
	{
		public static ES3Type Instance = null;
		public ES3Type_SpriteList() : base(typeof(SpriteList)){ Instance = this; }
	}
}
