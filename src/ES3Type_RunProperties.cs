/*
 * Saves RunProperties as its public fields, loading it into a new instance.
 */
namespace ES3Types
{
	[UnityEngine.Scripting.Preserve]
	public class ES3Type_RunProperties : ES3PublicFieldsType
	{
		public static ES3Type Instance = null;
		public ES3Type_RunProperties() : base(typeof(RunProperties)){ Instance = this; }
	}
}
