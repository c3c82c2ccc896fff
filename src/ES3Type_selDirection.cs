/*
 * Saves selDirection as its public fields; SpecialItemCram's overrideDirection uses it.
 */
namespace ES3Types
{
	[UnityEngine.Scripting.Preserve]
	public class ES3Type_selDirection : ES3PublicFieldsType
	{
		public static ES3Type Instance = null;
		public ES3Type_selDirection() : base(typeof(selDirection)){ Instance = this; }
	}
}
