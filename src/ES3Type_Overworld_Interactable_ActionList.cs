/*
 * Saves Overworld_Interactable_ActionList as its public fields, so an action list loads as a new
 * instance.
 */
namespace ES3Types
{
	[UnityEngine.Scripting.Preserve]
	public class ES3Type_Overworld_Interactable_ActionList : ES3PublicFieldsType
	{
		public static ES3Type Instance = null;
		public ES3Type_Overworld_Interactable_ActionList() : base(typeof(Overworld_Interactable_ActionList)){ Instance = this; }
	}
}
