/*
 * Saves a GameObject array as a JSON array of reference ids and loads it as a new array.
 */
using UnityEngine;

namespace ES3Types
{
	[UnityEngine.Scripting.Preserve]
	public class ES3Type_GameObjectarray : ES3CollectionType
	{
		public static ES3Type Instance = null;
		public ES3Type_GameObjectarray() : base(typeof(GameObject[])){ Instance = this; }
	}
}
