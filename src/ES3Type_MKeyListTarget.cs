/*
 * Saves MKeyListTarget as its public fields; loading builds a new one.
 */
namespace ES3Types
{
	[UnityEngine.Scripting.Preserve]
	public class ES3Type_MKeyListTarget : ES3PublicFieldsType
	{
		public static ES3Type Instance = null;
		public ES3Type_MKeyListTarget() : base(typeof(MKeyListTarget)){ Instance = this; }
	}
}
